// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A summary (sum ...) of a column; the stand-in keeps its settings and shows no footer.</summary>
    public class SummarySettings
    {
        private Appearance appearance;

        internal SummarySettings(SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            SummaryType = summaryType;
            SourceColumn = sourceColumn;
        }

        public SummaryType SummaryType { get; private set; }

        public UltraGridColumn SourceColumn { get; private set; }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
        }

        public string DisplayFormat { get; set; }

        public SummaryDisplayAreas SummaryDisplayArea { get; set; }

        public SummaryPosition SummaryPosition { get; set; }

        public UltraGridColumn SummaryPositionColumn { get; set; }
    }
}
