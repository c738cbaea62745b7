// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

namespace Infragistics.UltraChart.Core
{
    /// <summary>An axis of the drawn chart: the value range it spans.</summary>
    public interface IAdvanceAxis
    {
        double Minimum { get; }
        double Maximum { get; }
    }
}
