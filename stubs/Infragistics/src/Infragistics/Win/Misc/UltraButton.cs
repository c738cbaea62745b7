// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>A push button (IButtonControl, so a form can take it as AcceptButton/CancelButton).</summary>
    public class UltraButton : Button
    {
        private Appearance _appearance;
        private Appearance _hotTrackAppearance;

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; }
        }

        public Appearance HotTrackAppearance
        {
            get { return _hotTrackAppearance ?? (_hotTrackAppearance = new Appearance()); }
            set { _hotTrackAppearance = value; }
        }

        public Size ImageSize { get; set; }
    }
}
