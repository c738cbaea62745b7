namespace LANVOLIA.Tests.Infragistics
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using LANVOLIA.Client.V2;
    using LANVOLIA.Client.V2.Dialogs;
    using LANVOLIA.Client.V2.MyControls;
    using LANVOLIA.Client.V2.UserControls.Admin;
    using LANVOLIA.KndVerw.V3.Datatypes;
    using LANVOLIA.Tests.LANVOLIADataModule;
    using LANVOLIA.V2.Datatypes.Intern;
    using MILATIA.Globalization;
    using global::Infragistics.Win.UltraWinGrid;
    using Xunit;

    /// <summary>The stand-in controls as 005's dialogs and grids drive them, with a DataModule logged in at the stand-in server.</summary>
    [Collection("DataModule settings file")]
    public class ProjectControlsTests : IClassFixture<DataModuleFixture>
    {
        private readonly LANVOLIA.DataModule.DataModule _DataModule;

        public ProjectControlsTests(DataModuleFixture fixture)
        {
            _DataModule = fixture.DataModule;
            // The program reads its texts next to itself; under the test runner that is the test folder.
            if (_DataModule.LanguageManager.Language == null)
                typeof(LANVOLIA.DataModule.DataModule).GetProperty("LanguageManager").SetValue(_DataModule, new LanguageManager(Path.GetDirectoryName(typeof(ProjectControlsTests).Assembly.Location)));
            MainAppTemp.Me.DataModule = _DataModule;
        }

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
                Assert.Equal(names.OrderBy(n => n, StringComparer.CurrentCulture), names);
                Assert.Equal("North Parts Group", licensees.Text);
                Assert.Equal("North car catalogue", catalogues.Text);

                // Choosing a licensee filters the catalogues by "lid" and selects the first one left.
                licensees.Value = (short)20;
                Assert.Equal(1, catalogues.Rows.VisibleRowCount);
                Assert.Equal((short)201, catalogues.Value);

                // Its tab is shown first, as the user opens it.
                Field<global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl>(dialog, "MasterDataTabPageControl").Tab.Selected = true;
                Application.DoEvents();
                Assert.Equal("Show updates in the search trees", showUpdates.Text);
                Assert.Equal(_DataModule.RightsManager.Rights.Contains(38), showUpdates.Enabled);
                if (_DataModule.RightsManager.Rights.Contains(38))
                    _DataModule.RightsManager.Rights.Remove(38);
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
                Assert.Equal("English", grid.Rows[0].Cells["bez"].Value);
                Assert.Equal("old", grid.Rows[0].Cells["TextColumn"].Value);

                int changes = 0;
                grid.ValueChanged += (s, e) => changes++;
                grid.ActiveCell = grid.Rows[0].Cells["bez"];
                Assert.False(grid.PerformAction(UltraGridAction.EnterEditMode));
                grid.ActiveCell = grid.Rows[0].Cells["TextColumn"];
                Assert.True(grid.PerformAction(UltraGridAction.EnterEditMode));
                ((global::Infragistics.Win.EditorWithText)grid.ActiveCell.EditorResolved).TextBox.Text = "new";
                Assert.Equal("new", grid.Translations[4].Text);
                Assert.Equal(3, changes); // CellChange, AfterCellUpdate, AfterRowUpdate: MyGrid raises ValueChanged on each
            }
        }
    }
}
