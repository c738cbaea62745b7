// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win
{
    using System;
    using System.Drawing;

    /// <summary>Font settings of an Appearance; unset values keep the control's font.</summary>
    public class FontData
    {
        public string Name { get; set; }

        public float SizeInPoints { get; set; }

        public DefaultableBoolean Bold { get; set; }

        public string BoldAsString
        {
            get { return Bold.ToString(); }
            set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }

        internal Font Apply(Font font)
        {
            if (font == null || (Name == null && SizeInPoints <= 0 && Bold == DefaultableBoolean.Default))
            {
                return font;
            }

            FontStyle style = font.Style;
            if (Bold == DefaultableBoolean.True)
            {
                style |= FontStyle.Bold;
            }
            else if (Bold == DefaultableBoolean.False)
            {
                style &= ~FontStyle.Bold;
            }

            return new Font(Name ?? font.FontFamily.Name, SizeInPoints > 0 ? SizeInPoints : font.SizeInPoints, style, GraphicsUnit.Point);
        }
    }
}
