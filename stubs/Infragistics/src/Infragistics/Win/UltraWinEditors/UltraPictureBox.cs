// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A picture box whose Image may be given as any object; an Image is shown, anything else clears it.</summary>
    public class UltraPictureBox : PictureBox
    {
        private object _image;

        public new object Image
        {
            get { return _image; }
            set { _image = value; base.Image = value as Image; }
        }

        public Color BorderShadowColor { get; set; }
        public int BorderShadowDepth { get; set; }

        public new UIElementBorderStyle BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid; }
            set { base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }
}
