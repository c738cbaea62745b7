// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
    /// <summary>One axis: its range (RangeMax is used when RangeType is Custom), tick interval, labels and grid lines; Extent is the room kept for its labels.</summary>
    public class AxisAppearance
    {
        private readonly AxisLabelAppearance _labels = new AxisLabelAppearance();
        private readonly GridLinesAppearance _majorGridLines = new GridLinesAppearance();
        private readonly GridLinesAppearance _minorGridLines = new GridLinesAppearance { Visible = false };

        public AxisLabelAppearance Labels
        {
            get { return _labels; }
        }

        public GridLinesAppearance MajorGridLines
        {
            get { return _majorGridLines; }
        }

        public GridLinesAppearance MinorGridLines
        {
            get { return _minorGridLines; }
        }

        public double RangeMin { get; set; }
        public double RangeMax { get; set; }
        public AxisRangeType RangeType { get; set; }
        public double TickmarkInterval { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public int Extent { get; set; }
        public bool Visible { get; set; } = true;
    }
}
