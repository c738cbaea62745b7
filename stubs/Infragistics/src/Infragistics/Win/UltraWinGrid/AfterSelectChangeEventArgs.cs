// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public class AfterSelectChangeEventArgs : System.EventArgs
    {
        public AfterSelectChangeEventArgs(System.Type type)
        {
            Type = type;
        }

        public System.Type Type { get; private set; }
    }
}
