// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>A bag of look settings; the controls read it when they paint.</summary>
    public class Appearance
    {
        private FontData fontData;

        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        public GradientStyle BackGradientStyle { get; set; }

        public GradientAlignment BackGradientAlignment { get; set; }

        public Color BorderColor { get; set; }

        public Color ForeColor { get; set; }

        public Color ForeColorDisabled { get; set; }

        public Cursor Cursor { get; set; }

        public object Image { get; set; }

        public HAlign ImageHAlign { get; set; }

        public VAlign ImageVAlign { get; set; }

        public HAlign TextHAlign { get; set; }

        public VAlign TextVAlign { get; set; }

        public TextTrimming TextTrimming { get; set; }

        public FontData FontData
        {
            get { return fontData ?? (fontData = new FontData()); }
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

        public void Reset()
        {
            BackColor = BackColor2 = BorderColor = ForeColor = ForeColorDisabled = Color.Empty;
            BackGradientStyle = GradientStyle.Default;
            BackGradientAlignment = GradientAlignment.Default;
            Cursor = null;
            Image = null;
            ImageHAlign = TextHAlign = HAlign.Default;
            ImageVAlign = TextVAlign = VAlign.Default;
            TextTrimming = TextTrimming.Default;
            fontData = null;
        }

        public void ResetBackColor()
        {
            BackColor = Color.Empty;
        }

        public void ResetForeColor()
        {
            ForeColor = Color.Empty;
        }

        /// <summary>Copies the set values onto a cell style (later appearances win).</summary>
        internal void ApplyTo(DataGridViewCellStyle style, Font baseFont)
        {
            if (!BackColor.IsEmpty)
            {
                style.BackColor = BackColor;
            }

            if (!ForeColor.IsEmpty)
            {
                style.ForeColor = ForeColor;
            }

            if (TextHAlign != HAlign.Default || TextVAlign != VAlign.Default)
            {
                style.Alignment = ToAlignment(TextHAlign, TextVAlign, style.Alignment);
            }

            if (fontData != null)
            {
                style.Font = fontData.Apply(style.Font ?? baseFont);
            }
        }

        internal static ContentAlignment ToContentAlignment(HAlign h, VAlign v)
        {
            int col = h == HAlign.Right ? 2 : h == HAlign.Center ? 1 : 0;
            int row = v == VAlign.Top ? 0 : v == VAlign.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        private static DataGridViewContentAlignment ToAlignment(HAlign h, VAlign v, DataGridViewContentAlignment old)
        {
            return (DataGridViewContentAlignment)(int)ToContentAlignment(h, v);
        }
    }
}
