// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    [System.Flags]
    public enum AutoResizeColumnWidthOptions
    {
        IncludeHeader = 1, IncludeCells = 2, IncludeSummaryRows = 4, IncludeFilterRow = 8, IncludeCaption = 16, All = 31
    }
}
