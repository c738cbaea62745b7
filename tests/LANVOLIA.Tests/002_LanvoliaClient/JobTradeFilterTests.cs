/*
 * Exercises the trade filter windows. The CSV export dialog writes its file and remembers the
 * path, and the filter administration renames and deletes filters on the server. Every test
 * instance gets its own temporary folder from the constructor, and Dispose deletes it with its
 * contents, so export files never carry over between tests. ManageFilters opens DlgHandFltAdmin,
 * selects a filter row and raises the row-selection handler by reflection before running the
 * test's action. FilterNames then reads all filter names back from Services.HandFlt.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using LANVOLIA.DataModule.Settings.TradeFilter;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>The trade filter jobs opened from DlgHandFlt for filter 1 in version 2 (previous 1).</summary>
    [Collection("DataModule settings file")]
    public class JobTradeFilterTests : IClassFixture<ProgramFixture>, IDisposable
    {
        /// <summary>
        /// Guid format "N" gives 32 hex digits without dashes, so each instance gets a distinct
        /// folder name.
        /// </summary>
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
            // The old export path points into the per-test folder. The assertions below show that
            // the new file lands in that folder as Workshop.csv and replaces this path.
            settings.TradeFilterSettingDetails[1] = new TradeFilterSettingDetails { TradeFilterID = 1, ExportPath = Path.Combine(folder, "old.csv") };
            // Stored under the licensee id in the shared settings. That is where the dialog reads
            // the last path and writes the new one, and settings is the same object the last
            // assert reads.
            MainApp.DataModule.Settings.CatalogData.TradeFilterSettings[settings.LicenseeID] = settings;

            using (DlgHandFltCsvExport dialog = new DlgHandFltCsvExport { Vid = 2, FltID = 1, OldVid = 1, FltBez = "Workshop", FilterVersion = "2" })
            {
                ((Form)dialog).Show();
                Application.DoEvents();
                ((UltraOptionSet)dialog.Controls.Find("OS_Mode", true).First()).Value = "ALL";
                // OK answers the message box that follows the export. It is armed before the click
                // so the timer is already polling when the box opens.
                Modal.AnswerMessageBox(DialogResult.OK);
                ((Button)dialog.Controls.Find("But_Create", true).First()).PerformClick();
            }

            // lines[0] names the filter and version, and lines[1] is the quoted,
            // semicolon-separated column header. More than two lines means at least one data row
            // was exported.
            string[] lines = File.ReadAllLines(Path.Combine(folder, "Workshop.csv"));
            Assert.StartsWith("Filter Name: Workshop | Filter Version: 2", lines[0]);
            Assert.Equal("\"DlNr\";\"Datenlieferant\";\"GenArtNr\";\"Produktgruppe\";\"Mode\";\"Prio\"", lines[1]);
            Assert.True(lines.Length > 2);
            Assert.Equal(Path.Combine(folder, "Workshop.csv"), settings.TradeFilterSettingDetails[1].ExportPath);
        }
    
        /// <summary>Opens the filter administration (DlgHandFltAdmin) as the program runs it and selects a filter.</summary>
        private static void ManageFilters(decimal fid, Action<DlgHandFltAdmin> act)
        {
            // MainApp.Run is switched on for the dialog's lifetime and restored in finally, even
            // when the action throws.
            bool run = MainApp.Run;
            MainApp.Run = true;
            try
            {
                using (DlgHandFltAdmin dialog = new DlgHandFltAdmin())
                {
                    ((Form)dialog).Show();
                    Application.DoEvents();
                    UltraGrid filters = Modal.Field<UltraGrid>(dialog, "Grid_Flts");
                    // The FID value is unboxed as decimal, and Single requires exactly one row
                    // with that id.
                    UltraGridRow row = filters.Rows.Cast<UltraGridRow>().Single(r => (decimal)r.Cells["FID"].Value == fid);
                    filters.ActiveRow = row;
                    row.Selected = true;
                    // The grid raises AfterSelectChange when the user clicks a row.
                    typeof(DlgHandFltAdmin).GetMethod("Grid_Flts_AfterSelectChange", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(dialog, new object[] { filters, new AfterSelectChangeEventArgs(typeof(UltraGridRow)) });
                    // The action runs inside the using block, so the dialog is still open while
                    // the test works with it.
                    act(dialog);
                }
            }
            finally
            {
                MainApp.Run = run;
            }
        }

        private static string[] FilterNames()
        {
            // Only names are compared, read from BEZ of every row that Get_All_Flt(0) returns.
            return Services.HandFlt.Get_All_Flt(0).Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => (string)r["BEZ"]).ToArray();
        }

        [Fact]
        public void AFilterIsRenamed()
        {
            ManageFilters(1, dialog =>
            {
                Prop_HandFltAdmin_Flt page = Modal.Field<Prop_HandFltAdmin_Flt>(dialog, "Prop_Info");
                Modal.Field<Control>(page, "Txt_Bez").Text = "North passenger cars";
                // PerformClick does nothing on a disabled button, so the button is enabled first.
                dialog.But_Save.Enabled = true;
                dialog.But_Save.PerformClick();
            });

            Assert.Contains("North passenger cars", FilterNames());
        }

        [Fact]
        public void AFilterIsDeleted()
        {
            ManageFilters(2, dialog =>
            {
                // Yes answers the delete confirmation; it is armed before the click.
                Modal.AnswerMessageBox(DialogResult.Yes);
                Modal.Field<Button>(dialog, "But_Delete").PerformClick();
            });

            Assert.DoesNotContain("North trucks", FilterNames());
        }

        [Fact]
        public void AFilterJustSavedIsTheOneDeleted()
        {
            // Counting first lets the test check that exactly one filter disappears: the one just
            // renamed.
            int count = FilterNames().Length;
            ManageFilters(3, dialog =>
            {
                Prop_HandFltAdmin_Flt page = Modal.Field<Prop_HandFltAdmin_Flt>(dialog, "Prop_Info");
                Modal.Field<Control>(page, "Txt_Bez").Text = "North garages";
                dialog.But_Save.Enabled = true;
                dialog.But_Save.PerformClick();
                // The delete follows the save on the same selected row, so it must remove the
                // filter as just saved.
                Modal.AnswerMessageBox(DialogResult.Yes);
                Modal.Field<Button>(dialog, "But_Delete").PerformClick();
            });

            Assert.DoesNotContain("North garages", FilterNames());
            Assert.Equal(count - 1, FilterNames().Length);
        }
    }
}
