/*
 * Tests the jobs of DlgHandFlt's context menu end to end. TradeFilterMenu.Run opens the
 * trade-filter dialog with MainApp.Run set, queues an answer for the dialog that a menu item
 * opens, clicks the item and then lets a test inspect the main dialog. Answer polls with a
 * WinForms timer for a visible, created form of the wanted type and acts only once no
 * CreateControl call is on the stack. Most tests then read the outcome back from Services.HandFlt,
 * so they prove what was stored and not just what a grid shows. All the classes share the
 * "DataModule settings file" collection, so xUnit runs them one after another rather than in
 * parallel.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using LANVOLIA.Tests.ClientV2;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>The jobs of DlgHandFlt's context menu, each answered in the dialog the menu item opens.</summary>
    internal static class TradeFilterMenu
    {
        /// <summary>Opens DlgHandFlt (filter 1 "North cars", version 2), answers the dialog the item opens and clicks the item.</summary>
        public static void Run<T>(string item, Action<T> answer, Action<DlgHandFlt> after = null) where T : Form
        {
            // MainApp.Run is saved and forced to true while the dialog exists, then restored in
            // finally even if an assertion throws.
            bool run = MainApp.Run;
            MainApp.Run = true;
            try
            {
                using (DlgHandFlt dialog = new DlgHandFlt())
                {
                    ((Form)dialog).Show();
                    Application.DoEvents();
                    // Captured so the opened dialog can be disposed after the click; it stays null
                    // if no T ever appeared.
                    T opened = null;
                    // Queued before the click, because the menu item is what opens the dialog; the
                    // timer finds the dialog once it exists.
                    Answer<T>(d =>
                    {
                        opened = d;
                        // Close runs in finally, so a failing assertion inside answer does not
                        // leave the dialog open.
                        try { answer(d); }
                        finally { d.Close(); }
                    });
                    // Menu items are private fields reached by name, so the string passed as item
                    // must match a field of DlgHandFlt.
                    Modal.Field<MenuItem>(dialog, item).PerformClick();
                    // The program leaves the dialog to the finalizer, which under Mono lays out its disposed owner.
                    opened?.Dispose();
                    // Runs while the main dialog is still alive, before the using block disposes
                    // it, so checks on its grids see the state after the job.
                    after?.Invoke(dialog);
                }
            }
            finally
            {
                MainApp.Run = run;
            }
        }

        /// <summary>
        /// Answers the dialog of type T once it is loaded: the timer also fires in the messages
        /// that the dialog's creation pumps (LANVOLIAForm.OnMove), before OnCreateControl is done.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            // A WinForms timer ticks from the UI thread's message loop, so it keeps firing while a
            // modal dialog's own loop runs; it looks again every 100 ms.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a visible, created form of type T counts, and the first such form in
                // OpenForms is taken.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Created);
                // A tick raised while CreateControl is still on the stack is skipped, so the
                // answer never runs on a half-built form; the next tick tries again.
                if (form == null || new System.Diagnostics.StackTrace().GetFrames().Any(f => f.GetMethod().Name == "CreateControl"))
                    return;
                // The timer is disposed before answering, so the answer runs once even if answer
                // itself pumps messages.
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Reads one supplier's settings row for a filter version; Single throws if the dlnr is
        /// absent or appears twice.
        /// </summary>
        public static DataRow Supplier(decimal version, decimal fid, int dlnr)
        {
            return Services.HandFlt.Get_Flt_Einsp(version, fid).Tables[0].Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["dlnr"]) == dlnr);
        }
    }

    [Collection("DataModule settings file")]
    public class JobTradeFilterTransferTests : IClassFixture<ProgramFixture>
    {
        [Fact]
        public void TheOldVersionsSettingsReplaceThoseOfTheNewVersion()
        {
            TradeFilterMenu.Run<DlgHandFltTransfer>("But_Transfer_Flt", d =>
            {
                // Version 1 of "North cars" sets only Brake Works (B, prio 1); version 2 also Filter Factory.
                Modal.Field<UltraCombo>(d, "CB_VID").Value = (short)1;
                // Grid_Flts lists the filters of the chosen old version, and only filter 1 is
                // expected.
                UltraGrid filters = Modal.Field<UltraGrid>(d, "Grid_Flts");
                Assert.Equal(new[] { 1m }, filters.Rows.Cast<UltraGridRow>().Select(r => (decimal)r.Cells["FID"].Value));
                // Both versions have data, so the new version can be chosen; the current one is preset.
                UltraCombo newVersion = Modal.Field<UltraCombo>(d, "NewVersionComboBox");
                Assert.True(newVersion.Enabled);
                // The new version is preset to 2, the current one.
                Assert.Equal(2, Convert.ToInt32(newVersion.Value));
                // The OK answers the message box that But_Start raises, so it is queued before the
                // click.
                Modal.AnswerMessageBox(DialogResult.OK);
                Modal.Field<Button>(d, "But_Start").PerformClick();
            });

            // Checked in the stored rows of version 2: supplier 101 ends with mode_gen 1 and
            // supplier 102 with 5.
            Assert.Equal(1, Convert.ToInt32(TradeFilterMenu.Supplier(2, 1, 101)["mode_gen"]));
            Assert.Equal(5, Convert.ToInt32(TradeFilterMenu.Supplier(2, 1, 102)["mode_gen"]));
        }
    }

    [Collection("DataModule settings file")]
    public class JobTradeFilterExportTests : IClassFixture<ProgramFixture>
    {
        [Fact]
        public void TheCdFileHasARecordPerProcessedArticleAndSupplier()
        {
            // A unique temp name per run keeps a run from reading an older export; File.Delete in
            // finally does not throw if the file was never written.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lanvolia-fltexp-" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                TradeFilterMenu.Run<DlgHandFltExp>("But_Exp_Flt", d =>
                {
                    // CD picks the record format checked below; the online test uses ONLINE
                    // instead.
                    Modal.Field<UltraOptionSet>(d, "OS_Mode").Value = "CD";
                    Modal.Field<Control>(d, "Txt_File").Text = file;
                    Modal.AnswerMessageBox(DialogResult.OK);
                    Modal.Field<Button>(d, "But_Export").PerformClick();
                });

                // Every line is compared in order, so an extra, missing or reordered record fails;
                // four records are expected for version 2.
                Assert.Equal(new[] { "000070101B0001000000000000000000", "000080101A0001000000000000000000", "000090102B0001000000000000000000", "000100102B0001000000000000000000" }, System.IO.File.ReadAllLines(file));
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void TheCdFileHasTheChosenVersionsRecords()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lanvolia-fltexp-" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                TradeFilterMenu.Run<DlgHandFltExp>("But_Exp_Flt", d =>
                {
                    // The user picks version 1 of "North cars" instead of the preset version 2.
                    Modal.Field<UltraCombo>(d, "VersionComboBox").Value = (short)1;
                    Modal.Field<UltraOptionSet>(d, "OS_Mode").Value = "CD";
                    Modal.Field<Control>(d, "Txt_File").Text = file;
                    Modal.AnswerMessageBox(DialogResult.OK);
                    Modal.Field<Button>(d, "But_Export").PerformClick();
                });

                // Version 1 has no delivered articles, so its file has no record (version 2's has four).
                Assert.Empty(System.IO.File.ReadAllLines(file));
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }
    }

    [Collection("DataModule settings file")]
    public class JobTradeFilterOnlineExportTests : IClassFixture<ProgramFixture>
    {
        [Fact]
        public void TheOnlineFileHasTheIncludedSuppliersWithTheirCategory()
        {
            // Brake Works in mode A (priority 1), Filter Factory excluded (Z).
            Services.HandFlt.Set_Mode_Einsp(2, 1, 0, 0, 101);
            // Both suppliers' settings are written through the service before the dialog opens, so
            // the export reads them from storage.
            Services.HandFlt.Set_Mode_Einsp(2, 1, 3, 0, 102);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lanvolia-fltexp-" + Guid.NewGuid().ToString("N") + ".dat");
            try
            {
                TradeFilterMenu.Run<DlgHandFltExp>("But_Exp_Flt", d =>
                {
                    Modal.Field<UltraOptionSet>(d, "OS_Mode").Value = "ONLINE";
                    Modal.Field<Control>(d, "Txt_File").Text = file;
                    Modal.AnswerMessageBox(DialogResult.OK);
                    Modal.Field<Button>(d, "But_Export").PerformClick();
                });

                // Only the included supplier appears, as its number and category separated by a
                // semicolon; the excluded one has no line.
                Assert.Equal(new[] { "101;A" }, System.IO.File.ReadAllLines(file));
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }
    }

    [Collection("DataModule settings file")]
    public class JobTradeFilterCopyTests : IClassFixture<ProgramFixture>
    {
        [Fact]
        public void AnotherFiltersVersionReplacesTheCurrentFiltersVersion()
        {
            TradeFilterMenu.Run<LANVOLIA.Client.V2.Dialogs.Katalog.TradeFilter.CopyTradeFilterDialog>("CopyTradeFilterButton", d =>
            {
                // The preselected source is North trucks, a different filter from the North cars
                // that Run shows.
                Assert.Equal("North trucks", Modal.Field<ComboBox>(d, "Drop_Source").Text);
                // The current version (2) is preselected as the target.
                Assert.Equal((short)2, ((LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion)Modal.Field<ComboBox>(d, "Drop_TargetVersion").SelectedItem).ID);
                // Yes is queued for the confirmation that But_Copy raises.
                Modal.AnswerMessageBox(DialogResult.Yes);
                Modal.Field<Button>(d, "But_Copy").PerformClick();
            }, dialog =>
            {
                // "North trucks" sets Brake Works to C but its brake pad sets (7) to B, and not Filter Factory.
                UltraGrid suppliers = (UltraGrid)dialog.Controls.Find("Grid_Einsps", true).First();
                // Rows are sorted by DLNR, so the expected modes line up as 101 first and 102
                // second.
                Assert.Equal(new[] { 4, 5 }, suppliers.Rows.Cast<UltraGridRow>().OrderBy(r => Convert.ToInt32(r.Cells["DLNR"].Value)).Select(r => Convert.ToInt32(r.Cells["MODE_GEN"].Value)));
            });
        }
    }

    [Collection("DataModule settings file")]
    public class JobTradeFilterRemoveSupplierTests : IClassFixture<ProgramFixture>
    {
        [Fact]
        public void TheSupplierLeavesTheSelectedFiltersAndTheList()
        {
            TradeFilterMenu.Run<DlgHandFltDelEinspFlt>("But_Del_Einsp_Flt", d =>
            {
                UltraCombo suppliers = Modal.Field<UltraCombo>(d, "Drop_Einsp");
                // Hidden rows are left out, so only the suppliers offered to the user count;
                // aliases are sorted for a stable comparison.
                Assert.Equal(new[] { "BRAKEW", "FILTF" }, suppliers.Rows.Cast<UltraGridRow>().Where(r => !r.Hidden).Select(r => (string)r.Cells["ALIAS"].Value).OrderBy(a => a));
                // Choosing supplier 102 limits Grid_Flts to the filters that contain it.
                suppliers.Value = 102m;
                UltraGrid filters = Modal.Field<UltraGrid>(d, "Grid_Flts");
                Assert.Equal(new[] { "North cars" }, filters.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["BEZ"].Value));
                // Only the selected filter rows are taken from the supplier.
                filters.Rows[0].Selected = true;
                Modal.AnswerMessageBox(DialogResult.Yes);
                Modal.Field<Button>(d, "But_Delete").PerformClick();

                // Filter Factory is in no filter now, so only Brake Works is left, with its filters.
                Assert.Equal(new[] { 101m }, suppliers.Rows.Cast<UltraGridRow>().Select(r => (decimal)r.Cells["EINSPNR"].Value));
                // The filter list now follows Brake Works, the only supplier left, and shows its
                // three filters.
                Assert.Equal(new[] { "North cars", "North trucks", "North workshops" }, filters.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["BEZ"].Value).OrderBy(b => b));
            });

            // The row for supplier 102 in filter 1 of version 2 is still stored with mode_gen 5;
            // Single would throw if it had gone.
            Assert.Equal(5, Convert.ToInt32(TradeFilterMenu.Supplier(2, 1, 102)["mode_gen"]));
        }
    }

    [Collection("DataModule settings file")]
    public class JobTradeFilterPriorityTests : IClassFixture<ProgramFixture>
    {
        /// <summary>
        /// Finds the row whose key column equals id and makes it active and selected. It then
        /// proves PRIO can be edited by entering edit mode, sets the value directly and commits the
        /// row with Update. Callers read the value back from the service afterwards.
        /// </summary>
        private static UltraGridRow Edit(UltraGrid grid, string key, decimal id, decimal prio)
        {
            UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => (decimal)r.Cells[key].Value == id);
            grid.ActiveRow = row;
            row.Selected = true;
            // The user can type into the cell.
            grid.ActiveCell = row.Cells["PRIO"];
            // EnterEditMode returns false when the cell cannot be edited, so this assert guards
            // that users can type into PRIO.
            Assert.True(grid.PerformAction(UltraGridAction.EnterEditMode));
            grid.PerformAction(UltraGridAction.ExitEditMode);
            row.Cells["PRIO"].Value = prio;
            // Update commits the row's pending cell change to its data source.
            row.Update();
            return row;
        }

        [Fact]
        public void ASuppliersAndAnArticlesPriorityAreSaved()
        {
            // As MainApp opens it: LANVOLIAForm.Show edits unless another DlgHandFlt does or the deadline has passed.
            using (DlgHandFlt dialog = new DlgHandFlt(DateTime.Now.AddDays(1)) { EditMode = true })
            {
                ((Form)dialog).Show();
                Application.DoEvents();
                // "North cars": Filter Factory (B, priority 2) moves behind a third supplier.
                Grid_HandFltEinsp suppliers = (Grid_HandFltEinsp)dialog.Controls.Find("Grid_Einsps", true).First();
                // Supplier 102's priority goes from 2 to 3 and is checked straight from the
                // service.
                Edit(suppliers, "DLNR", 102, 3);
                Assert.Equal(3, Convert.ToInt32(TradeFilterMenu.Supplier(2, 1, 102)["prio"]));

                // "North trucks" (supplier and article filter): Brake Works' brake pad sets (B, priority 1) get priority 2.
                Modal.Field<UltraCombo>(dialog, "CB_Filter").Value = 2m;
                UltraGridRow brakeWorks = suppliers.Rows.Cast<UltraGridRow>().Single(r => (decimal)r.Cells["DLNR"].Value == 101);
                suppliers.ActiveRow = brakeWorks;
                brakeWorks.Selected = true;
                // OnDoubleClick is protected, so it is invoked by reflection, as a user's
                // double-click on Brake Works would call it.
                typeof(Grid_HandFltEinsp).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(suppliers, new object[] { EventArgs.Empty });
                Edit((UltraGrid)dialog.Controls.Find("Grid_GenArts", true).First(), "GENARTNR", 7, 2);
            }

            // The value is read after the dialog is disposed, so the priority must have been
            // stored and not just shown.
            DataRow article = Services.HandFlt.Get_Flt_GenArt(2, 2, 0, 101, 10, 4).Tables[0].Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["genartnr"]) == 7);
            Assert.Equal(2, Convert.ToInt32(article["prio"]));
        }
    }

    [Collection("DataModule settings file")]
    public class JobTradeFilterUsersTests : IClassFixture<ProgramFixture>
    {
        /// <summary>A click on the user's row and a double-click, which moves it to the other list.</summary>
        private static void Move(Prop_HandFltAdmin_User page, string grid, string user)
        {
            // Ui.Click makes the row current, then the protected Control.OnDoubleClick is invoked
            // by reflection, as a double-click would call it.
            UltraGrid users = Ui.Field<UltraGrid>(page, grid);
            Ui.Click(users, users.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["wert"].Value == user));
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(users, new object[] { EventArgs.Empty });
        }

        private static string[] Users(string table)
        {
            // Get_Flt_User returns a DataSet with assigned and uassigned tables; the names are
            // sorted so the comparison ignores row order.
            return Services.HandFlt.Get_Flt_User(0, 1).Tables[table].Rows.Cast<DataRow>().Select(r => (string)r["wert"]).OrderBy(u => u).ToArray();
        }

        [Fact]
        public void UsersAreGivenAndTakenTheFilter()
        {
            TradeFilterMenu.Run<DlgHandFltAdmin>("But_Verw_Flt", d =>
            {
                UltraGrid filters = Modal.Field<UltraGrid>(d, "Grid_Flts");
                // Filter 1 is selected first so that the user page shows its users.
                Ui.Click(filters, filters.Rows.Cast<UltraGridRow>().Single(r => (decimal)r.Cells["FID"].Value == 1));
                Prop_HandFltAdmin_User page = Ui.Field<Prop_HandFltAdmin_User>(Modal.Field<Prop_HandFltAdmin_Flt>(d, "Prop_Info"), "Prop_User");
                // Before the moves, east and lake are the unassigned users, compared in grid
                // order.
                Assert.Equal(new[] { "east", "lake" }, Ui.Field<UltraGrid>(page, "Grid_UAssigned").Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["wert"].Value));

                // editor leaves the assigned list and lake joins it, so the stored lists swap
                // those two.
                Move(page, "Grid_Assigned", "editor");
                Move(page, "Grid_UAssigned", "lake");
            });

            // admin stays assigned; both asserts read storage after Run has closed the dialogs.
            Assert.Equal(new[] { "admin", "lake" }, Users("assigned"));
            Assert.Equal(new[] { "east", "editor" }, Users("uassigned"));
        }
    }

    [Collection("DataModule settings file")]
    public class JobTradeFilterDeleteTests : IClassFixture<ProgramFixture>
    {
        [Fact]
        public void DeletingTheShownFilterShowsTheFirstFilter()
        {
            TradeFilterMenu.Run<DlgHandFltAdmin>("But_Verw_Flt", d =>
            {
                UltraGrid filters = Modal.Field<UltraGrid>(d, "Grid_Flts");
                Ui.Click(filters, filters.Rows.Cast<UltraGridRow>().Single(r => (decimal)r.Cells["FID"].Value == 1));
                // After the delete, the main dialog's CB_Filter is expected to show filter 2, the
                // first one left.
                Modal.AnswerMessageBox(DialogResult.Yes);
                Modal.Field<Button>(d, "But_Delete").PerformClick();
            }, dialog => Assert.Equal(2m, Modal.Field<UltraCombo>(dialog, "CB_Filter").Value));
        }
    }

    [Collection("DataModule settings file")]
    public class JobTradeFilterCreateTests : IClassFixture<ProgramFixture>
    {
        [Fact]
        public void ANewFilterIsMadeForTheChosenVersionAndOffered()
        {
            TradeFilterMenu.Run<DlgHandFltAdmin>("But_Verw_Flt", d =>
            {
                // The version dialog opens from But_New inside the administration dialog, so its
                // answer is queued before that click.
                TradeFilterMenu.Answer<LANVOLIA.Client.V2.Dialogs.Katalog.TradeFilter.SelectTradeFilterVersion>(v =>
                {
                    ComboBox versions = Ui.Field<ComboBox>(v, "Drop_Version");
                    // Version 2 is picked by ID from the combo's MasterDataVersion items.
                    versions.SelectedItem = versions.Items.Cast<LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion>().Single(m => m.ID == 2);
                    Ui.Field<Button>(v, "But_OK").PerformClick();
                });
                Modal.Field<Button>(d, "But_New").PerformClick();
                // The new filter's name goes into Prop_Info's Txt_Bez before But_Save stores it.
                Ui.Field<Control>(Modal.Field<Prop_HandFltAdmin_Flt>(d, "Prop_Info"), "Txt_Bez").Text = "North vans";
                d.But_Save.PerformClick();
            }, dialog =>
            {
                UltraCombo filters = Modal.Field<UltraCombo>(dialog, "CB_Filter");
                // The main dialog's filter combo offers the new filter once the administration
                // dialog has closed.
                Assert.Contains("North vans", filters.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["BEZ"].Value));
            });

            // The filter is found by name among those Get_Flt returns; Single fails if the name is
            // missing or appears twice.
            DataRow created = Services.HandFlt.Get_Flt(2, 101, -1).Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["bez"] == "North vans");
            // Only admin is assigned to the new filter.
            Assert.Equal(new[] { "admin" }, Services.HandFlt.Get_Flt_User(0, (decimal)created["fid"]).Tables["assigned"].Rows.Cast<DataRow>().Select(r => (string)r["wert"]));
        }
    }
}
