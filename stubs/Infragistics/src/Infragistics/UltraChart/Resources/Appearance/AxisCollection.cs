// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisCollection
    {
        private readonly AxisAppearance _x = new AxisAppearance();
        private readonly AxisAppearance _y = new AxisAppearance();
        private readonly AxisAppearance _x2 = new AxisAppearance { Visible = false };
        private readonly AxisAppearance _y2 = new AxisAppearance { Visible = false };
        private readonly AxisAppearance _z = new AxisAppearance { Visible = false };
        private readonly AxisAppearance _z2 = new AxisAppearance { Visible = false };

        public AxisAppearance X { get { return _x; } }
        public AxisAppearance Y { get { return _y; } }
        public AxisAppearance X2 { get { return _x2; } }
        public AxisAppearance Y2 { get { return _y2; } }
        public AxisAppearance Z { get { return _z; } }
        public AxisAppearance Z2 { get { return _z2; } }
        public Color BackColor { get; set; } = Color.Empty;
        public PaintElement PE { get; set; }
    }
}
