// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public class InitializeRowEventArgs : System.EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize)
        {
            Row = row;
            ReInitialize = reInitialize;
        }

        public UltraGridRow Row { get; private set; }

        public bool ReInitialize { get; private set; }
    }
}
