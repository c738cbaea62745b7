// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public class BeforeSelectChangeEventArgs : System.ComponentModel.CancelEventArgs
    {
        public BeforeSelectChangeEventArgs(System.Type type, Selected newSelections)
        {
            Type = type;
            NewSelections = newSelections;
        }

        public System.Type Type { get; private set; }

        public Selected NewSelections { get; private set; }
    }
}
