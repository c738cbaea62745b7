// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    public class BeforeRowFilterDropDownEventArgs : System.ComponentModel.CancelEventArgs
    {
        public BeforeRowFilterDropDownEventArgs(UltraGridColumn column, ValueList valueList)
        {
            Column = column;
            ValueList = valueList;
        }

        public UltraGridColumn Column { get; private set; }

        public ValueList ValueList { get; private set; }
    }
}
