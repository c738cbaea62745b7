// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public class CancelableCellEventArgs : System.ComponentModel.CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }
}
