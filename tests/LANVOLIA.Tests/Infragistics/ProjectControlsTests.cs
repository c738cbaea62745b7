/*
 * Drives the project's dialogs and controls against a DataModule that the class fixture has logged
 * in, reaching their private fields as needed. The settings dialog is checked for combo sorting,
 * filtering and selection, texts and rights. The other tests cover editing in the translation
 * grid, moving a language in the assign list, loading a role on click, and key cell styles with a
 * checkbox written back. Each test shows its form and lets pending messages run with
 * Application.DoEvents. Mouse input is sent by calling the protected handlers of the inner
 * DataGridView through Invoke. The DataModule, its rights and MainAppTemp.Me are shared, so
 * changes made in one test carry over to later ones.
 */
namespace LANVOLIA.Tests.Infragistics
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using LANVOLIA.Client.V2;
    using LANVOLIA.Client.V2.Dialogs;
    using LANVOLIA.Client.V2.MyControls;
    using LANVOLIA.Client.V2.UserControls.Admin;
    using LANVOLIA.Client.V2.UserControls.Katalog;
    using LANVOLIA.KndVerw.V3.Datatypes;
    using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
    using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
    using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
    using LANVOLIA.Tests.LANVOLIADataModule;
    using LANVOLIA.V2.Datatypes.Intern;
    using MILATIA.Globalization;
    using global::Infragistics.Win.UltraWinGrid;
    using Xunit;

    /// <summary>The stand-in controls as 005's dialogs and grids drive them, with a DataModule logged in at the stand-in server.</summary>
    [Collection("DataModule settings file")]
    public class ProjectControlsTests : IClassFixture<DataModuleFixture>
    {
        /// <summary>
        /// Taken from the fixture, so every test in the class works on the same logged-in
        /// DataModule.
        /// </summary>
        private readonly LANVOLIA.DataModule.DataModule _DataModule;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. Tests in the
        /// named collection run one at a time, so they never change the shared DataModule
        /// concurrently.
        /// </summary>
        public ProjectControlsTests(DataModuleFixture fixture)
        {
            _DataModule = fixture.DataModule;
            // The program reads its texts next to itself; under the test runner that is the test folder.
            if (_DataModule.LanguageManager.Language == null)
                typeof(LANVOLIA.DataModule.DataModule).GetProperty("LanguageManager").SetValue(_DataModule, new LanguageManager(Path.GetDirectoryName(typeof(ProjectControlsTests).Assembly.Location)));
            // Controls created in the tests find the DataModule through MainAppTemp.Me, so this is
            // set before any of them is built.
            MainAppTemp.Me.DataModule = _DataModule;
        }

        /// <summary>
        /// Reads a private instance field by its exact name. A wrong name makes GetField return
        /// null and the call fail with NullReferenceException, so renaming a field in a control
        /// breaks the tests here.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void SettingsDialogSortsFiltersAndSelectsItsCombosAndAppliesTextsAndRights()
        {
            using (var dialog = new DlgSettings())
            {
                dialog.Show();
                Application.DoEvents();
                var licensees = Field<MyComboBox>(dialog, "Drop_LID");
                var catalogues = Field<MyComboBox>(dialog, "Drop_KID");
                var showUpdates = Field<MyCheckBox>(dialog, "CB_TreeShowUpdates");

                // Sorted by the "bez" column (the property is Bez), the saved licensee and catalogue selected.
                var names = licensees.Rows.Select(r => ((Licensee)r.ListObject).Bez).ToList();
                // The list is compared with its own culture-ordered copy, so the check does not
                // depend on which licensees the server holds.
                Assert.Equal(names.OrderBy(n => n, StringComparer.CurrentCulture), names);
                Assert.Equal("North Parts Group", licensees.Text);
                Assert.Equal("North car catalogue", catalogues.Text);

                // Choosing a licensee filters the catalogues by "lid" and selects the first one left.
                licensees.Value = (short)20;
                // After licensee 20 is chosen, only catalogue 201 remains visible, and it is
                // selected.
                Assert.Equal(1, catalogues.Rows.VisibleRowCount);
                Assert.Equal((short)201, catalogues.Value);

                // Its tab is shown first, as the user opens it.
                Field<global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl>(dialog, "MasterDataTabPageControl").Tab.Selected = true;
                Application.DoEvents();
                Assert.Equal("Show updates in the search trees", showUpdates.Text);
                // Enabled follows right 38 as it currently stands in the shared rights.
                Assert.Equal(_DataModule.RightsManager.Rights.Contains(38), showUpdates.Enabled);
                if (_DataModule.RightsManager.Rights.Contains(38))
                    _DataModule.RightsManager.Rights.Remove(38);
                // Removing the right disables the check box with no further call, so the box
                // tracks the rights list directly. Adding the right back leaves right 38 present
                // for later tests.
                Assert.False(showUpdates.Enabled);
                _DataModule.RightsManager.Rights.Add(38);
                Assert.True(showUpdates.Enabled);
            }
        }

        [Fact]
        public void TranslationGridShowsALanguageRowAndCommitsTheEditedText()
        {
            using (var form = new MyForm())
            {
                var grid = new TranslationGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                Application.DoEvents();
                grid.Translations = new Dictionary<short, Translation> { { 4, new Translation { LanguageID = 4, Text = "old" } } };
                // Language 4 shows as "English" in the bez column, taken from the languages the
                // DataModule has loaded.
                Assert.Equal("English", grid.Rows[0].Cells["bez"].Value);
                Assert.Equal("old", grid.Rows[0].Cells["TextColumn"].Value);

                int changes = 0;
                grid.ValueChanged += (s, e) => changes++;
                grid.ActiveCell = grid.Rows[0].Cells["bez"];
                // The language name column refuses edit mode; only the text column can be edited.
                Assert.False(grid.PerformAction(UltraGridAction.EnterEditMode));
                grid.ActiveCell = grid.Rows[0].Cells["TextColumn"];
                Assert.True(grid.PerformAction(UltraGridAction.EnterEditMode));
                ((global::Infragistics.Win.EditorWithText)grid.ActiveCell.EditorResolved).TextBox.Text = "new";
                // Setting the editor's TextBox text commits it to the Translations entry without
                // leaving edit mode.
                Assert.Equal("new", grid.Translations[4].Text);
                Assert.Equal(3, changes); // CellChange, AfterCellUpdate, AfterRowUpdate: MyGrid raises ValueChanged on each
            }
        }

        [Fact]
        public void AssignListSelectsAClickedRowAndMovesADoubleClickedOneAcross()
        {
            using (var form = new MyForm { ClientSize = new Size(600, 300) })
            {
                var assign = new CtlKatalogManage_AssignLanguage { Dock = DockStyle.Fill };
                form.Controls.Add(assign);
                form.Show();
                Application.DoEvents();
                // Language 1 is assigned, so the unassigned grid lists the other languages.
                assign.Value = new List<short> { 1 };
                var unassigned = Field<MyGrid>(assign, "Grid_UAssigned");
                var view = unassigned.Controls.OfType<DataGridView>().Single();
                Application.DoEvents();

                // English and Français are left, sorted by bez; the user double-clicks the first one.
                var rect = view.GetCellDisplayRectangle(view.Columns.Cast<DataGridViewColumn>().Last(c => c.Visible).Index, 0, false);
                var point = new Point(rect.X + 3, rect.Y + 3);
                // Only the handlers are called and no real mouse moves, so the screen cursor is
                // also placed on the cell. Any code that reads Cursor.Position then finds the same
                // cell.
                Cursor.Position = view.PointToScreen(point);
                Invoke(view, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
                Invoke(view, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
                // Down and up only select the row; the row is not moved yet.
                Assert.Equal("English", ((Language)unassigned.Selected.Rows.Single().ListObject).Bez);
                Invoke(view, "OnDoubleClick", EventArgs.Empty);
                Application.DoEvents();

                // The double-clicked language 4 joins language 1. The values are sorted before
                // comparing, so only which languages are present counts.
                Assert.Equal(new short[] { 1, 4 }, assign.Value.OrderBy(v => v));
                // One language is left in the unassigned grid.
                Assert.Equal(1, unassigned.Rows.VisibleRowCount);
            }
        }

        [Fact]
        public void ClickingARoleRowRaisesTheSelectEventsThatLoadTheRole()
        {
            // Customer master data is loaded only when the check reports some of it missing, so
            // data already loaded in the shared DataModule is reused.
            if (_DataModule.Functions.Kundenverwaltung.MasterData.CheckMissingMasterData(LANVOLIA.V2.Datatypes.Enums.ELoadMode.Customer))
                _DataModule.Functions.Kundenverwaltung.MasterData.LoadAllData(LANVOLIA.V2.Datatypes.Enums.ELoadMode.Customer, null);
            // Trader 1000 is read from the logged-in server, and .Value takes the detail out of
            // the result.
            var detail = _DataModule.Functions.Kundenverwaltung.Trader.GetTraderDetail(1000).Value;
            using (var form = new MyForm { ClientSize = new Size(800, 500) })
            {
                var roles = new CtlAdminTrader_TraderDetailSystemRoles { Dock = DockStyle.Fill };
                form.Controls.Add(roles);
                form.Show();
                Application.DoEvents();
                // The available systems and modules are set before Roles.
                roles.AvailableSystems = detail.ModuleMains.Select(m => m.Module).ToList();
                roles.AvailableModules = detail.ModuleSubs.Select(m => m.Module).ToList();
                roles.Roles = detail.Roles;
                // The caption of the tab not opened yet comes from its page's TextID.
                Assert.Equal("Key", Field<MyTabPageControl>(roles, "TPC_Parameters").Tab.Text);
                var name = Field<MyTextBox>(roles, "Txt_RoleName");
                // No role is selected yet, so the name box is empty.
                Assert.Equal(string.Empty, name.Text);
                Application.DoEvents();

                var view = Field<MyGrid>(roles, "Grid_Roles").Controls.OfType<DataGridView>().Single();
                // Targets the first visible column of row 0, the first role.
                var rect = view.GetCellDisplayRectangle(view.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 0, false);
                Invoke(view, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, rect.X + 3, rect.Y + 3, 0));
                Invoke(view, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, rect.X + 3, rect.Y + 3, 0));
                Application.DoEvents();

                // The click raised the selection events, which load the role: its name fills the
                // box and the box becomes editable.
                Assert.Equal(detail.Roles[0].Bez, name.Text);
                Assert.True(name.Enabled);
            }
        }

        [Fact]
        public void KeyGridShowsEachKeyTypeInItsCellStyleAndWritesAClickedCheckBoxBack()
        {
            if (_DataModule.Functions.Kundenverwaltung.MasterData.CheckMissingMasterData(LANVOLIA.V2.Datatypes.Enums.ELoadMode.Customer))
                _DataModule.Functions.Kundenverwaltung.MasterData.LoadAllData(LANVOLIA.V2.Datatypes.Enums.ELoadMode.Customer, null);
            // Key 1 is a Bool key and key 2 a String key with edit mode Invisible, so the grid
            // gets one checkbox row and one text row.
            var active = Key(1, EKeyType.Bool);
            var name = Key(2, EKeyType.String);
            name.EditMode = EEditMode.Invisible;
            using (var form = new MyForm { ClientSize = new Size(900, 400) })
            {
                var keys = new CtlAdminTrader_TraderDetailSystemKeys { Dock = DockStyle.Fill, TraderID = 1000 };
                form.Controls.Add(keys);
                form.Show();
                Application.DoEvents();
                keys.KeyDefinitions = new List<KeyDefinition> { active, name };
                // Settings stay text: "1" is the checked state of key 1.
                keys.KeySettings = new List<KeyValue> { new KeyValue { Key = 1, Value = "1" }, new KeyValue { Key = 2, Value = "Main street" } };
                Application.DoEvents();
                var grid = Field<UltraGrid>(keys, "Grid_Trader");
                var view = grid.Controls.OfType<DataGridView>().Single();
                // The view's columns are looked up by the grid's keys "value" and "EditMode".
                int value = view.Columns["value"].Index;

                // The assertions take row 0 as key 1 and row 1 as key 2, which is both the list
                // order and the SortNr order the helper sets.
                Assert.IsType<DataGridViewCheckBoxCell>(view.Rows[0].Cells[value]);
                Assert.Equal("Main street", view.Rows[1].Cells[value].FormattedValue);
                // The edit mode column is a drop-down list showing the master data name of the value.
                Assert.Equal(_DataModule.Functions.Kundenverwaltung.MasterData.EditModes[EEditMode.Invisible].Bez, view.Rows[1].Cells["EditMode"].FormattedValue);

                var rect = view.GetCellDisplayRectangle(value, 0, false);
                // Clicks the centre of the checkbox cell.
                var point = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
                Invoke(view, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
                Invoke(view, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
                // OnMouseClick follows down and up, in the order Windows Forms sends them.
                Invoke(view, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
                Application.DoEvents();
                // Leaving edit mode commits the cell, which writes the toggled state back as "0".
                grid.PerformAction(UltraGridAction.ExitEditMode);
                Assert.Equal("0", keys.KeySettings.Single(k => k.Key == 1).Value);
            }
        }

        /// <summary>
        /// Builds a Trader key whose SortNr equals its ID, with LengthMax 20 and Standard edit mode
        /// unless a test changes them.
        /// </summary>
        private static KeyDefinition Key(short id, EKeyType type)
        {
            var key = new KeyDefinition { KeyMode = EKeyMode.Trader, KeyType = type, LengthMax = 20, SortNr = id, EditMode = EEditMode.Standard };
            key.ID = id;
            return key;
        }

        /// <summary>
        /// Calls a protected Control handler by name with one EventArgs argument; the name has to
        /// match a handler on Control that takes a single argument.
        /// </summary>
        private static void Invoke(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
