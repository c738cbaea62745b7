// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    [System.Flags]
    public enum SummaryDisplayAreas
    {
        None = 0, Default = 1, Top = 2, TopFixed = 4, Bottom = 8, BottomFixed = 16, InGroupByRows = 32, GroupByRowsFooter = 64, RootRowsFootersOnly = 128, HideDataRowFooters = 256
    }
}
