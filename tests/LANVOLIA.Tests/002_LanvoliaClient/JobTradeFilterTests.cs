using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Lanvolia.Client;
using Lanvolia.Client.Dialogs;
using LANVOLIA.DataModule.Settings.TradeFilter;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>The trade filter jobs opened from DlgHandFlt for filter 1 in version 2 (previous 1).</summary>
    [Collection("DataModule settings file")]
    public class JobTradeFilterTests : IClassFixture<ProgramFixture>, IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "lanvolia-tradefilter-" + Guid.NewGuid().ToString("N"));

        public JobTradeFilterTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void CsvExportOfAllArticlesWritesTheFiltersRows()
        {
            // The licensee's trade filter settings as DlgHandFlt stores them, with the last export path.
            TradeFilterSettings settings = new TradeFilterSettings { LicenseeID = MainApp.DataModule.Settings.CurrentLID.ID };
            settings.TradeFilterSettingDetails[1] = new TradeFilterSettingDetails { TradeFilterID = 1, ExportPath = Path.Combine(folder, "old.csv") };
            MainApp.DataModule.Settings.CatalogData.TradeFilterSettings[settings.LicenseeID] = settings;

            using (DlgHandFltCsvExport dialog = new DlgHandFltCsvExport { Vid = 2, FltID = 1, OldVid = 1, FltBez = "Workshop", FilterVersion = "2" })
            {
                ((Form)dialog).Show();
                Application.DoEvents();
                ((UltraOptionSet)dialog.Controls.Find("OS_Mode", true).First()).Value = "ALL";
                Modal.AnswerMessageBox(DialogResult.OK);
                ((Button)dialog.Controls.Find("But_Create", true).First()).PerformClick();
            }

            string[] lines = File.ReadAllLines(Path.Combine(folder, "Workshop.csv"));
            Assert.StartsWith("Filter Name: Workshop | Filter Version: 2", lines[0]);
            Assert.Equal("\"DlNr\";\"Datenlieferant\";\"GenArtNr\";\"Produktgruppe\";\"Mode\";\"Prio\"", lines[1]);
            Assert.True(lines.Length > 2);
            Assert.Equal(Path.Combine(folder, "Workshop.csv"), settings.TradeFilterSettingDetails[1].ExportPath);
        }
    }
}
