// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;

namespace Infragistics.UltraChart.Shared.Events
{
    public class ChartDataEventArgs : EventArgs
    {
        public ChartDataEventArgs(int row, int column, double value)
        {
            DataRow = row;
            DataColumn = column;
            DataValue = value;
        }

        public int DataRow { get; private set; }
        public int DataColumn { get; private set; }
        public double DataValue { get; private set; }
    }
}
