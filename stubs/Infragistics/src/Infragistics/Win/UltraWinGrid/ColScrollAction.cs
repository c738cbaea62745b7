// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColScrollAction
    {
        LineLeft, LineRight, PageLeft, PageRight, LeftEdge, RightEdge, First, Last
    }
}
