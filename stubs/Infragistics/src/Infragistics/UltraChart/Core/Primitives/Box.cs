// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Core.Primitives
{
    /// <summary>A filled rectangle of the chart (a column); Row and Value tell which data item it shows.</summary>
    public class Box
    {
        public Box(Rectangle rect, PaintElement pe)
        {
            Rect = rect;
            PE = pe;
        }

        public Rectangle Rect { get; set; }
        public PaintElement PE { get; set; }
        public string Path { get; set; }
        public int Row { get; set; }
        public double Value { get; set; }
    }
}
