// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>Font settings of an Appearance; unset parts fall back to the control's font.</summary>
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

        /// <summary>The font to draw with, built on the given font.</summary>
        public Font ToFont(Font baseFont)
        {
            string name = string.IsNullOrEmpty(Name) ? baseFont.Name : Name;
            float size = SizeInPoints > 0 ? SizeInPoints : baseFont.SizeInPoints;
            FontStyle style = baseFont.Style;
            if (Bold == DefaultableBoolean.True) style |= FontStyle.Bold;
            if (Bold == DefaultableBoolean.False) style &= ~FontStyle.Bold;
            return new Font(name, size, style, GraphicsUnit.Point);
        }
    }
}
