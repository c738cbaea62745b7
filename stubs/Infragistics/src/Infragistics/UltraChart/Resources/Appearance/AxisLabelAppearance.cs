// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System.Drawing;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
    /// <summary>
    /// The labels of an axis. ItemFormatString holds "&lt;ITEM_LABEL&gt;" (the row's label) or
    /// "&lt;DATA_VALUE:format&gt;" (the value with a .NET number format); empty hides the labels.
    /// </summary>
    public class AxisLabelAppearance
    {
        private readonly SeriesLabelAppearance _seriesLabels = new SeriesLabelAppearance();

        public SeriesLabelAppearance SeriesLabels
        {
            get { return _seriesLabels; }
        }

        public string ItemFormatString { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public bool Visible { get; set; } = true;
    }
}
