// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>A captioned container.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private Appearance _headerAppearance;

        public GroupBoxBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }

        public Appearance HeaderAppearance
        {
            get { return _headerAppearance ?? (_headerAppearance = new Appearance()); }
            set { _headerAppearance = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
