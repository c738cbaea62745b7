// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System.Collections.Generic;

    public class SummarySettingsCollection
    {
        private readonly UltraGridBand band;
        private readonly List<SummarySettings> summaries = new List<SummarySettings>();

        internal SummarySettingsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count
        {
            get { return summaries.Count; }
        }

        public SummarySettings Add(SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            var s = new SummarySettings(summaryType, sourceColumn);
            summaries.Add(s);
            return s;
        }
    }
}
