/*
 * Drives DlgGenArt the way a user does. OpenDialog sets the search control's Grid_Owner and opens
 * the dialog with JobCriteriaTests.Open. Find searches a single number and clicks the hit so the
 * article loads; Menu reaches a grid's context menu; Column returns one column of the unfiltered
 * rows as sorted strings, so results compare without regard to grid order. Tests that use context
 * menus run inside Pointer.Running. Answers for message boxes and DlgTrans are set up before the
 * click that raises them, and some tests first create their own articles through the service.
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
using Lanvolia.Client.Menu;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>Generic articles in DlgGenArt: synonyms, criteria shown, export exclusion, delete, translate.</summary>
    [Collection("DataModule settings file")]
    public class JobGenericArticleEditTests : IClassFixture<ProgramFixture>
    {
        private static DlgGenArt OpenDialog()
        {
            DlgGenArt dialog = new DlgGenArt();
            // As DlgGenArt.Show does before the base Show that Open stands in for.
            Search(dialog).Grid_Owner = dialog;
            // Grid_Owner is set above before Open shows the dialog.
            JobCriteriaTests.Open(dialog);
            return dialog;
        }

        private static Search_GenArt Search(DlgGenArt dialog)
        {
            return Modal.Field<Search_GenArt>(dialog, "Search_GenArt");
        }

        /// <summary>Searches one number and clicks the article found, as the user opens it.</summary>
        private static UltraGrid Find(DlgGenArt dialog, decimal nr)
        {
            // With the same number in From and To, the search can return at most that one article.
            // Clicking row 0 loads it into the info pages, and the grid is returned so callers can
            // use its menu.
            Search_GenArt search = Search(dialog);
            ((UltraNumericEditor)search.Controls["Txt_No_From"]).Value = nr;
            ((UltraNumericEditor)search.Controls["Txt_No_To"]).Value = nr;
            ((Button)search.Controls["But_Search"]).PerformClick();
            Pointer.Click(search.Grid_GenArts, 0);
            return search.Grid_GenArts;
        }

        private static CM_Grid_Search_GenArt Menu(UltraGrid grid)
        {
            return Modal.Field<CM_Grid_Search_GenArt>(grid, "CM");
        }

        private static string[] Column(UltraGrid grid, string column)
        {
            // Convert.ToString turns every value into text, so numbers sort as strings: 8 and 10
            // give {"10", "8"}.
            return grid.Rows.Cast<UltraGridRow>().Where(r => !r.IsFilteredOut).Select(r => Convert.ToString(r.Cells[column].Value)).OrderBy(v => v).ToArray();
        }

        [Fact]
        public void SynonymsOfTheUsersArticleAreCreatedRenamedAndDeleted()
        {
            Pointer.Running(() =>
            {
                using (DlgGenArt dialog = OpenDialog())
                {
                    Find(dialog, 1001);
                    // The synonym tab is selected and messages pumped before Prop_Syn's grid and
                    // fields are read.
                    dialog.TC_Info.SelectedTab = dialog.TCP_Syn.Tab;
                    Application.DoEvents();
                    UltraGrid synonyms = Modal.Field<UltraGrid>(dialog.Prop_Syn, "Grid_Syn");
                    CM_Grid_GenArtSyn menu = Modal.Field<CM_Grid_GenArtSyn>(synonyms, "CM");
                    Control bez = Modal.Field<Control>(dialog.Prop_Syn, "Txt_Bez");
                    Button save = Modal.Field<Button>(dialog.Prop_Syn, "But_Save");

                    foreach (string name in new[] { "Maintenance kit", "Inspection kit" })
                    {
                        // New is chosen by right-clicking below the rows. Each name typed into
                        // Txt_Bez and saved becomes a synonym.
                        Pointer.ChooseBelowRows(synonyms, menu.New);
                        bez.Text = name;
                        save.PerformClick();
                    }
                    // Clicking an existing row loads it into Txt_Bez, so the next Save renames it
                    // instead of creating another synonym.
                    Pointer.Click(synonyms, synonyms.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["bez"].Value == "Maintenance kit").VisibleIndex);
                    bez.Text = "Maintenance set";
                    save.PerformClick();
                    Assert.Equal(new[] { "Inspection kit", "Maintenance set" }, Column(synonyms, "bez"));

                    // Yes is set up before Delete, which asks for confirmation.
                    Modal.AnswerMessageBox(DialogResult.Yes);
                    Pointer.Choose(synonyms, synonyms.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["bez"].Value == "Inspection kit").VisibleIndex, menu.Delete);

                    Assert.Equal(new[] { "Maintenance set" }, Column(synonyms, "bez"));
                    // The service shows that only the renamed synonym of article 1001 of licensee
                    // 10 remains stored.
                    Assert.Equal(new[] { "Maintenance set" }, Services.GenArt.Get_Syn(10, 1001, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["bez"]).ToArray());
                }
            });
        }

        [Fact]
        public void SynonymsAfterDroppedInputBelongToTheArticle()
        {
            // A new article of the user's licensee is created, so its synonym list starts empty.
            decimal nr = Services.GenArt.Create_GenArt(new LANVOLIA.Program.Service.GenArt.GenArt { LID = User.LID, Ass_LID = User.LID, Bez = "Repair set" }, User.Sprache_Data);
            Pointer.Running(() =>
            {
                using (DlgGenArt dialog = OpenDialog())
                {
                    Find(dialog, nr);
                    dialog.TC_Info.SelectedTab = dialog.TCP_Syn.Tab;
                    Application.DoEvents();
                    UltraGrid synonyms = Modal.Field<UltraGrid>(dialog.Prop_Syn, "Grid_Syn");
                    CM_Grid_GenArtSyn menu = Modal.Field<CM_Grid_GenArtSyn>(synonyms, "CM");
                    Control bez = Modal.Field<Control>(dialog.Prop_Syn, "Txt_Bez");
                    Button save = Modal.Field<Button>(dialog.Prop_Syn, "But_Save");
                    Func<string, int> row = name => synonyms.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["bez"].Value == name).VisibleIndex;
                    Pointer.ChooseBelowRows(synonyms, menu.New);
                    bez.Text = "Draft";

                    // The user starts another new synonym and drops the draft.
                    Modal.AnswerMessageBox(DialogResult.No);
                    Pointer.ChooseBelowRows(synonyms, menu.New);
                    bez.Text = "Repair kit";
                    save.PerformClick();
                    Pointer.ChooseBelowRows(synonyms, menu.New);
                    bez.Text = "Fitting kit";
                    save.PerformClick();

                    // The user picks another synonym and drops the draft.
                    Pointer.Click(synonyms, row("Repair kit"));
                    // "Draft" is typed over "Repair kit" and then abandoned by clicking another
                    // row. "Repair kit" must keep its name.
                    bez.Text = "Draft";
                    Modal.AnswerMessageBox(DialogResult.No);
                    Pointer.Click(synonyms, row("Fitting kit"));
                    bez.Text = "Fitting set";
                    save.PerformClick();

                    // Neither draft was stored, and both saved synonyms belong to the new article
                    // in the grid and on the server.
                    Assert.Equal(new[] { "Fitting set", "Repair kit" }, Column(synonyms, "bez"));
                    Assert.Equal(new[] { "Fitting set", "Repair kit" }, Services.GenArt.Get_Syn(User.LID, nr, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["bez"]).OrderBy(v => v).ToArray());
                }
            });
        }

        [Fact]
        public void MandatoryAndDefinedCriteriaOfAnArticleAreShown()
        {
            using (DlgGenArt dialog = OpenDialog())
            {
                // Article 7 is expected to show "Fitting position" as its mandatory criterion, and
                // "Fitting position" and "Width" as its defined criteria.
                Find(dialog, 7);

                Assert.True(dialog.TCP_Krit.Enabled);
                Assert.Equal(new[] { "Fitting position" }, Column(Modal.Field<UltraGrid>(dialog.Prop_Krit, "Grid_PFKrit"), "bez"));
                Assert.Equal(new[] { "Fitting position", "Width" }, Column(Modal.Field<UltraGrid>(dialog.Prop_Krit, "Grid_DefKrit"), "bez"));
            }
        }

        [Fact]
        public void AnArticleIsExcludedFromTheExportListedAndReadmitted()
        {
            Pointer.Running(() =>
            {
                using (DlgGenArt dialog = OpenDialog())
                {
                    UltraGrid grid = Find(dialog, 8);
                    Pointer.Choose(grid, 0, Menu(grid).NoExport);
                    // NoExport on the found row sets its must_exp cell to false.
                    Assert.Equal(false, grid.Rows[0].Cells["must_exp"].Value);

                    // The dialog's menu lists the excluded articles: the seed's air filter (10) and this one.
                    Modal.Field<CM_GenArt_Edit>(dialog, "CM").Show_NoExp.PerformClick();
                    // The names sort as strings, so "10" comes before "8".
                    Assert.Equal(new[] { "10", "8" }, Column(grid, "genartnr"));

                    // The row for article 8 is found by number, because the grid now lists both
                    // excluded articles.
                    Pointer.Choose(grid, grid.Rows.Cast<UltraGridRow>().Single(r => (decimal)r.Cells["genartnr"].Value == 8m).VisibleIndex, Menu(grid).Export);
                    Assert.Equal(new[] { "10" }, Column(grid, "genartnr"));
                    // After readmission the service lists only article 10 as excluded.
                    Assert.Equal(new[] { 10m }, Services.GenArt.Get_GenArt_NoExp(User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["genartnr"]).ToArray());
                }
            });
        }

        [Fact]
        public void TheMenuActsOnTheRowRightClickedNotOnTheOneClickedBefore()
        {
            Pointer.Running(() =>
            {
                using (DlgGenArt dialog = OpenDialog())
                {
                    Search_GenArt search = Search(dialog);
                    search.Controls["Txt_Bez"].Text = "brake*";
                    ((Button)search.Controls["But_Search"]).PerformClick();
                    UltraGrid grid = search.Grid_GenArts;
                    Func<decimal, int> row = nr => grid.Rows.Cast<UltraGridRow>().Single(r => (decimal)r.Cells["genartnr"].Value == nr).VisibleIndex;
                    // Row 7 is left-clicked first so that the right-click on row 8 must take over.
                    // Only article 8 may then appear as excluded.
                    Pointer.Click(grid, row(7));

                    Pointer.Choose(grid, row(8), Menu(grid).NoExport);

                    // The service list is narrowed to 7 and 8, so other excluded articles such as
                    // 10 do not affect the check.
                    Assert.Equal(new[] { 8m }, Services.GenArt.Get_GenArt_NoExp(User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r["genartnr"]).Where(n => n == 7m || n == 8m).ToArray());
                    // Article 8 is readmitted so the shared data is as before for the other tests.
                    Pointer.Choose(grid, row(8), Menu(grid).Export);
                }
            });
        }

        [Fact]
        public void AnArticleOfTheUserIsDeleted()
        {
            decimal nr = Services.GenArt.Create_GenArt(new LANVOLIA.Program.Service.GenArt.GenArt { LID = User.LID, Ass_LID = User.LID, Bez = "Cabin filter" }, User.Sprache_Data);
            Pointer.Running(() =>
            {
                using (DlgGenArt dialog = OpenDialog())
                {
                    UltraGrid grid = Find(dialog, nr);
                    // Yes is set up before Delete. Afterwards the grid is empty, the info tab is
                    // disabled, and a search for the number finds nothing on the server.
                    Modal.AnswerMessageBox(DialogResult.Yes);
                    Pointer.Choose(grid, 0, Menu(grid).Delete);

                    Assert.Equal(0, grid.Rows.VisibleRowCount);
                    Assert.False(dialog.TCP_Info.Enabled);
                    Assert.Empty(Services.GenArt.Search_AllGenArt_Nr(User.LID, User.Sprache_Data, nr, nr, false).Tables[0].Rows);
                }
            });
        }

        [Fact]
        public void AnArticleIsTranslated()
        {
            Pointer.Running(() =>
            {
                using (DlgGenArt dialog = OpenDialog())
                {
                    UltraGrid grid = Find(dialog, 9);
                    Modal.Answer<DlgTrans>(d =>
                    {
                        // The user clicks the own language's row, leaving the first row's (German) editor.
                        UltraGrid trans = Modal.Field<UltraGrid>(d, "Grid_Trans");
                        DataTable names = (DataTable)trans.DataSource;
                        DataRow own = names.Rows.Cast<DataRow>().Single(r => (decimal)r["sprnr"] == User.Sprache_Data);
                        // Clicking the own language's row moves the grid's editor off the first
                        // row before the value is set on the DataRow. Save then stores it.
                        Pointer.Click(trans, names.Rows.IndexOf(own));
                        own["bez"] = "Engine oil filter";
                        Modal.Field<Button>(d, "But_Save").PerformClick();
                    });
                    Pointer.Choose(grid, 0, Menu(grid).Trans);

                    Assert.Equal("Engine oil filter", grid.Rows[0].Cells["bez"].Value);
                    Assert.Equal("Engine oil filter", Modal.Field<Control>(dialog.Prop_GenArt, "Txt_Bez").Text);
                    // The data language gets the new name while language 1 keeps its own text, so
                    // only one translation was changed.
                    Assert.Equal("Engine oil filter", Services.GenArt.Get_Info(0, 9, User.LID, User.Sprache_Data).Bez);
                    Assert.Equal("Ölfilter", Services.GenArt.Get_Info(0, 9, User.LID, 1).Bez);
                }
            });
        }

        [Fact]
        public void TheSearchOfATradeFilterFindsOnlyItsArticles()
        {
            // The page is used without a dialog. The trade filter version and filter number are
            // set before a search over numbers 8 to 1001.
            Prop_HandFltGenArt page = new Prop_HandFltGenArt();
            page.SelectedTradeFilterVersion = 2;
            page.FltID = 1;
            ((UltraNumericEditor)page.Search_GenArt.Controls["Txt_No_From"]).Value = 8m;
            ((UltraNumericEditor)page.Search_GenArt.Controls["Txt_No_To"]).Value = 1001m;
            ((Button)page.Search_GenArt.Controls["But_Search"]).PerformClick();

            // Filter 1 holds what its catalogue's suppliers deliver in version 2 (7 to 10), not the
            // wear indicator (500, not delivered) nor the service kit (1001, an excluded supplier's).
            Assert.Equal(new[] { "10", "8", "9" }, Column(page.Search_GenArt.Grid_GenArts, "genartnr"));
        }
    }
}
