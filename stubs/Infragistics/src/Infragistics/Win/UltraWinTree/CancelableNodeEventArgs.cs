// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.ComponentModel;

namespace Infragistics.Win.UltraWinTree
{
    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node)
        {
            TreeNode = node;
        }

        public UltraTreeNode TreeNode { get; private set; }
    }
}
