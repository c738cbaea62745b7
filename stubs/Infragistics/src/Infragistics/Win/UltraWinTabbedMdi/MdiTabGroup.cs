// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>A group of tabs; the manager shows its groups side by side.</summary>
    public class MdiTabGroup
    {
        private readonly MdiTabsCollection _tabs = new MdiTabsCollection();

        public MdiTabsCollection Tabs
        {
            get { return _tabs; }
        }
    }
}
