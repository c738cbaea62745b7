// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ButtonDisplayStyle
    {
        Always, OnMouseEnter, OnRowActivate, OnCellActivate
    }
}
