// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTabEventArgs : EventArgs
    {
        public MdiTabEventArgs(MdiTab tab)
        {
            Tab = tab;
        }

        public MdiTab Tab { get; private set; }
    }
}
