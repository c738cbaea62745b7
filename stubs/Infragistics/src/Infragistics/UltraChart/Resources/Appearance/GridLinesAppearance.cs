// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class GridLinesAppearance
    {
        public bool Visible { get; set; } = true;
        public Color Color { get; set; } = Color.LightGray;
        public byte AlphaLevel { get; set; } = 255;
        public LineDrawStyle DrawStyle { get; set; }
    }
}
