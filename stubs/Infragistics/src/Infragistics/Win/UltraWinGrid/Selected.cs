// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The selected rows, cells and columns.</summary>
    public class Selected
    {
        internal Selected(System.Action rowsChanged)
        {
            Rows = new SelectedRowsCollection(rowsChanged);
            Cells = new SelectedCellsCollection();
            Columns = new SelectedColsCollection();
        }

        public SelectedRowsCollection Rows { get; private set; }

        public SelectedCellsCollection Cells { get; private set; }

        public SelectedColsCollection Columns { get; private set; }
    }
}
