/*
 * Fills DlgExport's grids and fields as a user would, answers the message box, clicks Export, and
 * then checks what was saved and written. The settings file is reloaded to confirm the chosen
 * licensees, data kinds, trees and languages were stored. The record files are expected in a
 * temporary folder created per test instance and deleted in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.DataModule.Settings;
using Lanvolia.Client.Dialogs;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>
    /// The master-data export dialog (DlgExport): the user's choices are saved as the settings the
    /// headless export reads, and the export writes its record files.
    /// </summary>
    [Collection("DataModule settings file")]
    public class JobExportDialogTests : IClassFixture<ProgramFixture>, IDisposable
    {
        /// <summary>
        /// The GUID in the name keeps each instance's folder apart from other runs.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "lanvolia-exportdlg-" + Guid.NewGuid().ToString("N"));

        public JobExportDialogTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Values are compared through Convert.ToDecimal, so cells of any numeric type match.
        /// Single throws unless exactly one row carries the value. Two rows of Grid_Data are
        /// selected in turn, and both are expected in the saved settings.
        /// </summary>
        private static void Select(UltraGrid grid, string key, decimal value)
        {
            grid.Rows.Cast<UltraGridRow>().Single(r => Convert.ToDecimal(r.Cells[key].Value) == value).Selected = true;
        }

        [Fact]
        public void TheChoicesAreSavedAndExported()
        {
            using (DlgExport dialog = new DlgExport(DateTime.Now.AddDays(1)))
            {
                ((Form)dialog).Show();
                Application.DoEvents();
                // The data licensee's generic articles and its search trees, in English.
                Select(Modal.Field<UltraGrid>(dialog, "Grid_LID"), "LID", 0);
                Select(Modal.Field<UltraGrid>(dialog, "Grid_Data"), "EXPID", 0);
                Select(Modal.Field<UltraGrid>(dialog, "Grid_Data"), "EXPID", 2);
                Select(Modal.Field<UltraGrid>(dialog, "Grid_Trees"), "TREEID", 1);
                Select(Modal.Field<UltraGrid>(dialog, "Grid_Spr"), "SPRNR", 4);
                Modal.Field<UltraCombo>(dialog, "CB_CT").Value = LANVOLIA.Datatypes.ECharCode.UTF8WithoutBOM;
                Modal.Field<UltraCombo>(dialog, "CB_ExportFormat").Value = LANVOLIA.V2.Datatypes.MasterData.Enums.EDataFormat.TAF_2_4;
                Modal.Field<Control>(dialog, "Txt_Extension").Text = "txt";
                Modal.Field<Control>(dialog, "Txt_SaveDir").Text = folder;
                // OK is set up before Export is clicked, because the export shows a message box.
                Modal.AnswerMessageBox(DialogResult.OK);
                Modal.Field<Button>(dialog, "But_Export").PerformClick();
            }

            // The settings are read back from the settings file, not from the dialog, so the
            // assertions show what was written there.
            ExportSettings saved = SettingsRoot.Load(null).Export;
            Assert.Equal(new short[] { 0 }, saved.LIDs);
            // Sorting makes the check independent of the order the data kinds were stored in.
            Assert.Equal(new byte[] { 0, 2 }, saved.Data.OrderBy(d => d));
            Assert.Equal(new int[] { 1 }, saved.Trees);
            Assert.Equal(new short[] { 4 }, saved.Sprachen);
            // The header file 001 and a non-empty 320 file must exist in the chosen folder, and no
            // export error log may be written.
            Assert.StartsWith("9999001", File.ReadAllText(Path.Combine(folder, "001.txt")));
            Assert.NotEmpty(File.ReadAllLines(Path.Combine(folder, "320.txt")));
            Assert.False(File.Exists(Path.Combine(folder, "experr.log")), "export errors were logged");
        }
    }
}
