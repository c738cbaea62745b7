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

        private Font lastBase;
        private Font lastResult;
        private string lastKey;

        /// <summary>The font with these settings applied; the result is kept while nothing changes.</summary>
        internal Font Apply(Font font)
        {
            if (font == null || (Name == null && SizeInPoints <= 0 && Bold == DefaultableBoolean.Default))
            {
                return font;
            }

            string key = Name + "|" + SizeInPoints + "|" + Bold;
            if (lastResult != null && ReferenceEquals(lastBase, font) && key == lastKey)
            {
                return lastResult;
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

            lastBase = font;
            lastKey = key;
            lastResult = new Font(Name ?? font.FontFamily.Name, SizeInPoints > 0 ? SizeInPoints : font.SizeInPoints, style, GraphicsUnit.Point);
            return lastResult;
        }
    }
}
