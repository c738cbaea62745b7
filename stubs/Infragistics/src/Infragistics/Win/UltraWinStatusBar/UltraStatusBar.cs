// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>A status strip of keyed panels.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly StatusPanelsCollection _panels;

        public UltraStatusBar()
        {
            _panels = new StatusPanelsCollection(this);
            ShowItemToolTips = true;
        }

        public StatusPanelsCollection Panels
        {
            get { return _panels; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
