// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarItemAppearances
    {
        private Appearance _appearance;

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; }
        }
    }
}
