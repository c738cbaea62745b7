// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.ComponentModel;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class CancelableGroupEventArgs : CancelEventArgs
    {
        public CancelableGroupEventArgs(UltraExplorerBarGroup group)
        {
            Group = group;
        }

        public UltraExplorerBarGroup Group { get; private set; }
    }
}
