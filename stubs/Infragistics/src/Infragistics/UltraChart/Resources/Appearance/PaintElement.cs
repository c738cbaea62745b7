// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
    /// <summary>How a chart primitive is filled and outlined.</summary>
    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; } = Color.Empty;
        public Color Stroke { get; set; } = Color.Empty;
    }
}
