// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>A label drawn with its Appearance: text alignment, bold font and colours where set.</summary>
    public class UltraLabel : Label
    {
        private Appearance _appearance;

        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; Invalidate(); }
        }

        /// <summary>
        /// BorderStyleOuter is only stored in this stub and never drawn, whereas Infragistics'
        /// UltraLabel paints its outer border in the chosen style.
        /// </summary>
        public UIElementBorderStyle BorderStyleOuter { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            ApplyAppearance();
            base.OnPaint(e);
        }

        private void ApplyAppearance()
        {
            Appearance a = _appearance;
            if (a == null) return;
            ContentAlignment align = Align(a.TextHAlign, a.TextVAlign, TextAlign);
            if (align != TextAlign) TextAlign = align;
            if (!a.ForeColor.IsEmpty && ForeColor != a.ForeColor) ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty && BackColor != a.BackColor) BackColor = a.BackColor;
            Font f = a.FontData.Apply(Font);
            if (f != Font && (f.Name != Font.Name || f.Size != Font.Size || f.Style != Font.Style)) Font = f;
        }

        private static ContentAlignment Align(HAlign h, VAlign v, ContentAlignment current)
        {
            int col = h == HAlign.Left ? 0 : h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : Column(current);
            int row = v == VAlign.Top ? 0 : v == VAlign.Middle ? 1 : v == VAlign.Bottom ? 2 : Row(current);
            ContentAlignment[] all =
            {
                ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
                ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight,
                ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight,
            };
            return all[row * 3 + col];
        }

        private static int Column(ContentAlignment a)
        {
            if ((a & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) return 1;
            if ((a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) return 2;
            return 0;
        }

        private static int Row(ContentAlignment a)
        {
            if ((a & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) return 1;
            if ((a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) return 2;
            return 0;
        }
    }
}
