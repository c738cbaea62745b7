// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.ComponentModel;

namespace Infragistics.Win.UltraWinTree
{
    public class BeforeSelectEventArgs : CancelEventArgs
    {
        public BeforeSelectEventArgs(SelectedNodesCollection newSelections)
        {
            NewSelections = newSelections;
        }

        /// <summary>The nodes that will be selected if the change is not cancelled.</summary>
        public SelectedNodesCollection NewSelections { get; private set; }
    }
}
