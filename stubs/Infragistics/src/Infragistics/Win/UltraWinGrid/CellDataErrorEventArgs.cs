// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A typed value could not be stored in a cell.</summary>
    public class CellDataErrorEventArgs : System.EventArgs
    {
        public CellDataErrorEventArgs(bool forceExit)
        {
            ForceExit = forceExit;
            RaiseErrorEvent = true;
            RestoreOriginalValue = true;
            StayInEditMode = !forceExit;
        }

        public bool ForceExit { get; private set; }

        public bool RaiseErrorEvent { get; set; }

        public bool RestoreOriginalValue { get; set; }

        public bool StayInEditMode { get; set; }
    }
}
