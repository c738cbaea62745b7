// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The rows of a child band under a row.</summary>
    public class UltraGridChildBand
    {
        public RowsCollection Rows { get; internal set; }
    }
}
