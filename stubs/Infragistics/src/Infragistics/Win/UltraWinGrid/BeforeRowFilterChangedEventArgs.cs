// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public class BeforeRowFilterChangedEventArgs : System.ComponentModel.CancelEventArgs
    {
        public BeforeRowFilterChangedEventArgs(ColumnFilter newColumnFilter)
        {
            NewColumnFilter = newColumnFilter;
        }

        public ColumnFilter NewColumnFilter { get; private set; }
    }
}
