// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
    /// <summary>The column colours: ColorBegin (and ColorEnd for a gradient) with AlphaLevel.</summary>
    public class ColorAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color ColorBegin { get; set; } = Color.SteelBlue;
        public Color ColorEnd { get; set; } = Color.SteelBlue;
        public ColorModels ModelStyle { get; set; }
    }
}
