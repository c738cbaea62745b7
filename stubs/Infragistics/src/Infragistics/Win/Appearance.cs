// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>A bag of look settings (colours, font, alignment, image) that controls read when they draw.</summary>
    public class Appearance
    {
        private FontData _fontData;

        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color ForeColorDisabled { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public object Image { get; set; }
        public Cursor Cursor { get; set; }

        public FontData FontData
        {
            get { return _fontData ?? (_fontData = new FontData()); }
        }

        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }

        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }

        public void ResetBackColor()
        {
            BackColor = Color.Empty;
        }

        public void ResetForeColor()
        {
            ForeColor = Color.Empty;
        }

        public void Reset()
        {
            BackColor = BackColor2 = BorderColor = ForeColor = ForeColorDisabled = Color.Empty;
            BackGradientStyle = GradientStyle.None;
            BackGradientAlignment = GradientAlignment.Default;
            TextTrimming = TextTrimming.Default;
            TextHAlign = ImageHAlign = HAlign.Default;
            TextVAlign = ImageVAlign = VAlign.Default;
            Image = null;
            Cursor = null;
            _fontData = null;
        }
    }
}
