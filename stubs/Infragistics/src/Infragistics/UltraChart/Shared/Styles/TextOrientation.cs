// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum TextOrientation
    {
        Horizontal,
        VerticalLeftFacing,
        VerticalRightFacing,
        Custom,
    }
}
