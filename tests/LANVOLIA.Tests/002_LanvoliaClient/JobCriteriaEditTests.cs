/*
 * Drives DlgKrit the way a user does. Pointer finds the DataGridView inside an UltraGrid and calls
 * Control's protected On… methods by reflection, so the grid's own mouse handlers run without a
 * real mouse. Choose and ChooseBelowRows right-click and then click a context-menu entry that must
 * be visible. Running sets MainApp.Run for the duration of a job and then restores it. The tests
 * open the dialog with Grid_Owner set, search criteria or key tables by name, and set up answers
 * for message boxes and DlgTrans through Modal before the click that shows them. Results are
 * checked in the grids and through the service.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Lanvolia.Client;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using Lanvolia.Client.Menu;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>The mouse on a grid row, through the grid's inner view as the user's clicks arrive.</summary>
    internal static class Pointer
    {
        /// <summary>
        /// The name must match a non-public instance method of Control that takes one argument.
        /// Otherwise GetMethod returns null and the Invoke call throws.
        /// </summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// DoEvents lets the grid lay itself out before cells are measured. With cutOverflow true,
        /// cells not on screen give an empty rectangle, so the row must be scrolled into view or
        /// First throws.
        /// </summary>
        private static MouseEventArgs At(UltraGrid grid, int row, MouseButtons button, out DataGridView view)
        {
            view = grid.Controls.OfType<DataGridView>().Single();
            Application.DoEvents();
            // The out parameter is copied to a local because a lambda cannot capture an out
            // parameter.
            DataGridView shown = view;
            System.Drawing.Rectangle rect = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible)
                .Select(c => shown.GetCellDisplayRectangle(c.Index, row, true)).First(r => r.Width > 0);
            // The point is 3 pixels inside the top-left corner of the first visible cell. For a
            // cell at (40, 22) that is (43, 25), with a click count of 1.
            return new MouseEventArgs(button, 1, rect.X + 3, rect.Y + 3, 0);
        }

        public static void Click(UltraGrid grid, int row)
        {
            DataGridView view;
            MouseEventArgs e = At(grid, row, MouseButtons.Left, out view);
            // Down, up and then click follow the order Windows delivers them in, so handlers that
            // select on mouse down and handlers that act on click both see the row.
            Raise(view, "OnMouseDown", e);
            Raise(view, "OnMouseUp", e);
            Raise(view, "OnClick", e);
            // Pumping messages lets the handlers' queued work finish before the caller asserts.
            Application.DoEvents();
        }

        public static void DoubleClick(UltraGrid grid, int row)
        {
            Click(grid, row);
            // The double-click is raised after a full click on the same view, as the second press
            // of a real double-click follows the first.
            Raise(grid.Controls.OfType<DataGridView>().Single(), "OnDoubleClick", EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>Right-clicks the row and chooses the menu entry, which the grid must have offered.</summary>
        public static void Choose(UltraGrid grid, int row, MenuItem item)
        {
            DataGridView view;
            MouseEventArgs e = At(grid, row, MouseButtons.Right, out view);
            // Only down and up are raised for the right button, with no click. The menu state is
            // expected to be set by these events.
            Raise(view, "OnMouseDown", e);
            Raise(view, "OnMouseUp", e);
            Application.DoEvents();
            // An invisible entry means the grid did not offer this action for the row, and the
            // test stops here.
            Assert.True(item.Visible, item.Text + " is offered");
            item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Right-clicks the grid below its rows and chooses the menu entry, which the grid must have offered.</summary>
        public static void ChooseBelowRows(UltraGrid grid, MenuItem item)
        {
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            Application.DoEvents();
            // The point lies 5 pixels in from the left and 5 pixels above the bottom of the client
            // area. That is below the last row only while the rows do not fill the view.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Right, 1, 5, view.ClientSize.Height - 5, 0);
            Raise(view, "OnMouseDown", e);
            Raise(view, "OnMouseUp", e);
            Application.DoEvents();
            Assert.True(item.Visible, item.Text + " is offered");
            item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Runs a job with the menus wired as when the program runs (MainApp.Run).</summary>
        public static void Running(Action job)
        {
            // The old value is restored in finally, so a failing job does not leave Run set for
            // the other tests in the shared collection.
            bool run = MainApp.Run;
            MainApp.Run = true;
            try
            {
                job();
            }
            finally
            {
                MainApp.Run = run;
            }
        }
    }

    /// <summary>Criteria and key values in DlgKrit: delete a criterion, translate, edit and delete key values, pick a key table.</summary>
    [Collection("DataModule settings file")]
    public class JobCriteriaEditTests : IClassFixture<ProgramFixture>
    {
        /// <summary>
        /// Grid_Owner is set on both search controls before Open shows the dialog.
        /// </summary>
        private static DlgKrit OpenDialog()
        {
            DlgKrit dialog = new DlgKrit();
            // As DlgKrit.Show does before the base Show that Open stands in for.
            Modal.Field<Search_Krit>(dialog, "Search_Krit").Grid_Owner = dialog;
            Modal.Field<Search_KeyTab>(dialog, "Search_KeyTab").Grid_Owner = dialog;
            JobCriteriaTests.Open(dialog);
            return dialog;
        }

        private static Search_Krit SearchKrit(DlgKrit dialog, string pattern)
        {
            Search_Krit search = Modal.Field<Search_Krit>(dialog, "Search_Krit");
            // A trailing "*" in the pattern, as in "screw*", is passed on as typed.
            search.Controls["Txt_Bez"].Text = pattern;
            ((Button)search.Controls["But_Search"]).PerformClick();
            // Pumping messages lets the search results fill the grid before the caller reads it.
            Application.DoEvents();
            return search;
        }

        /// <summary>Answers the next DlgTrans: the text of a language, then Save.</summary>
        private static void Translate(decimal sprNr, string bez)
        {
            // The callback runs when the next DlgTrans opens, so callers register it before the
            // menu click. Single throws unless exactly one row has that language number.
            Modal.Answer<DlgTrans>(d =>
            {
                DataTable names = (DataTable)Modal.Field<UltraGrid>(d, "Grid_Trans").DataSource;
                names.Rows.Cast<DataRow>().Single(r => (decimal)r["sprnr"] == sprNr)["bez"] = bez;
                Modal.Field<Button>(d, "But_Save").PerformClick();
            });
        }

        private static string Text(DataSet trans, decimal sprNr)
        {
            // Reads the name for one language number from the first table of a service answer.
            // Single requires exactly one row for it.
            return (string)trans.Tables[0].Rows.Cast<DataRow>().Single(r => (decimal)r["sprnr"] == sprNr)["bez"];
        }

        /// <summary>Opens a key table as the user does: key table search by name, a click on the table.</summary>
        private static UltraGrid OpenTable(DlgKrit dialog, string name)
        {
            // The key-table tab must be selected first so the key-table search is shown. The click
            // on row 0 then loads that table into Prop_KeyVal, whose key grid is returned.
            Modal.Field<LANVOLIATabControl>(dialog, "TC_Search").SelectedTab = Modal.Field<global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl>(dialog, "TCP_Search_KeyTab").Tab;
            Application.DoEvents();
            Search_KeyTab search = Modal.Field<Search_KeyTab>(dialog, "Search_KeyTab");
            search.Controls["Txt_Bez"].Text = name;
            ((Button)search.Controls["But_Search"]).PerformClick();
            Pointer.Click(Modal.Field<UltraGrid>(search, "Grid_Tabs"), 0);
            return Modal.Field<UltraGrid>(dialog.Prop_KeyVal, "Grid_Keys");
        }

        /// <summary>The row's place on screen, where Pointer clicks.</summary>
        private static int Row(UltraGrid grid, string column, string value)
        {
            // VisibleIndex is returned because Pointer measures the row's display position. Single
            // requires exactly one row with that value.
            return grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells[column].Value == value).VisibleIndex;
        }

        [Fact]
        public void KeysFoundByNameOpenTheirCriterion()
        {
            using (DlgKrit dialog = OpenDialog())
            {
                Search_Krit search = SearchKrit(dialog, "screw*");
                // Every key found by "screw*" is "Screw-on filter". The row belonging to criterion
                // "Filter design" is chosen, and clicking it loads that criterion into Prop_Krit.
                Assert.All(search.Grid_Keys.Rows.Cast<UltraGridRow>(), r => Assert.Equal("Screw-on filter", r.Cells["bez"].Value));

                Pointer.Click(search.Grid_Keys, Row(search.Grid_Keys, "krit_bez", "Filter design"));

                Assert.Equal("Filter design", Modal.Field<Control>(Modal.Field<Prop_Krit>(dialog, "Prop_Krit"), "Txt_Bez").Text);
            }
        }

        [Fact]
        public void ACriterionOfThePoolIsDeleted()
        {
            // The test creates its own pool criterion of type "A" first, so the deletion touches
            // only data it made.
            Services.Krit.Create_Krit(new LANVOLIA.Program.Service.Krit.Krit { LID = MainApp.LID_POOL, Bez = "Seal material", Typ = "A" }, User.Sprache_Data);
            Pointer.Running(() =>
            {
                using (DlgKrit dialog = OpenDialog())
                {
                    Search_Krit search = SearchKrit(dialog, "seal*");
                    // The Yes answer is set up before the Delete entry is clicked, because
                    // deleting asks for confirmation.
                    Modal.AnswerMessageBox(DialogResult.Yes);
                    Pointer.Choose(search.Grid_Krits, 0, search.Grid_Krits.CM.Delete);

                    Assert.Equal(0, search.Grid_Krits.Rows.VisibleRowCount);
                    Assert.False(dialog.TCP_Prop_Krit.Enabled);
                    // The service search uses "Seal%" where the dialog used "seal*". An empty
                    // "krits" table confirms the delete reached the server.
                    Assert.Empty(Services.Krit.Search_All_Bez("Seal%", User.LID, User.Sprache_Data).Tables["krits"].Rows);
                }
            });
        }

        [Fact]
        public void ACriterionItsAbbreviationAndItsUnitAreTranslated()
        {
            Pointer.Running(() =>
            {
                using (DlgKrit dialog = OpenDialog())
                {
                    Search_Krit search = SearchKrit(dialog, "width");
                    CM_Grid_Search_Krit menu = search.Grid_Krits.CM;

                    // The name is translated in the data language, then the abbreviation and the
                    // unit are translated in language 1, each through its own menu entry with an
                    // answer prepared beforehand.
                    Translate(User.Sprache_Data, "Overall width");
                    Pointer.Choose(search.Grid_Krits, 0, menu.Trans);
                    Assert.Equal("Overall width", search.Grid_Krits.Rows[0].Cells["bez"].Value);
                    // Both the grid row and the property page must show the new name, so the
                    // dialog refreshes both after DlgTrans saves.
                    Assert.Equal("Overall width", Modal.Field<Control>(Modal.Field<Prop_Krit>(dialog, "Prop_Krit"), "Txt_Bez").Text);

                    Translate(1, "B");
                    Pointer.Choose(search.Grid_Krits, 0, menu.Trans_ABK);
                    Translate(1, "Millimeter");
                    Pointer.Choose(search.Grid_Krits, 0, menu.Trans_Unit);

                    // The three translations are read back through the service to confirm they
                    // were stored.
                    Assert.Equal("Overall width", Services.Krit.Get_Info_Krit(0, 100, User.LID, User.Sprache_Data).Bez);
                    Assert.Equal("B", Text(Services.Krit.Get_Bez_ABK_Trans(1, User.LID, User.Sprache_Data, 4), 1));
                    Assert.Equal("Millimeter", Text(Services.Krit.Get_Bez_Unit_Trans(1, User.LID, User.Sprache_Data, 4), 1));
                }
            });
        }

        [Fact]
        public void AKeyValueIsTranslated()
        {
            Pointer.Running(() =>
            {
                using (DlgKrit dialog = OpenDialog())
                {
                    UltraGrid keys = OpenTable(dialog, "fitting*");

                    Translate(User.Sprache_Data, "Front");
                    // The key-value row is located by its key "V", and the grid's menu is taken
                    // from its CM field.
                    Pointer.Choose(keys, Row(keys, "key", "V"), Modal.Field<CM_Grid_KeyVal>(keys, "CM").Trans);

                    // The row is looked up again after the translation, and its name must now be
                    // "Front".
                    Assert.Equal("Front", keys.Rows[Row(keys, "key", "V")].Cells["bez"].Value);
                    Assert.Equal("Front", Text(Services.Krit.Get_Bez_KeyVal_Trans(0, 10, "V", User.LID, User.Sprache_Data, 4), User.Sprache_Data));
                }
            });
        }

        [Fact]
        public void AKeyValueOfAPoolTableIsRenamedAndDeleted()
        {
            // A pool table with three key values is created first, so renaming and deleting act on
            // the test's own data.
            decimal tab = Services.Krit.Create_Tab(MainApp.LID_POOL, "Mounting sides");
            foreach (string bez in new[] { "Left", "Right", "Centre" })
                Services.Krit.Create_KeyVal(new LANVOLIA.Program.Service.Krit.Keyvalue { LID = MainApp.LID_POOL, TabNr = tab, Bez = bez }, User.Sprache_Data);
            Pointer.Running(() =>
            {
                using (DlgKrit dialog = OpenDialog())
                {
                    UltraGrid keys = OpenTable(dialog, "mounting*");

                    // The user clicks "Right", renames it and saves.
                    Pointer.Click(keys, Row(keys, "bez", "Right"));
                    Modal.Field<Control>(dialog.Prop_KeyVal, "Txt_Bez").Text = "Right side";
                    // Clicking the row loaded it into Prop_KeyVal, so Save renames it rather than
                    // creating a new value.
                    Modal.Field<Button>(dialog.Prop_KeyVal, "But_Save").PerformClick();
                    // Called for its check alone: Single throws unless exactly one row now has the
                    // name "Right side".
                    Row(keys, "bez", "Right side");

                    // Then deletes "Left" from the grid's menu.
                    Modal.AnswerMessageBox(DialogResult.Yes);
                    Pointer.Choose(keys, Row(keys, "bez", "Left"), Modal.Field<CM_Grid_KeyVal>(keys, "CM").Delete);

                    // Only rows not filtered out count, as the user sees them. Sorting makes the
                    // comparison independent of the grid's order.
                    string[] shown = keys.Rows.Cast<UltraGridRow>().Where(r => !r.IsFilteredOut).Select(r => (string)r.Cells["bez"].Value).OrderBy(b => b).ToArray();
                    Assert.Equal(new[] { "Centre", "Right side" }, shown);
                    Assert.Equal(new[] { "Centre", "Right side" }, Services.Krit.Get_Keys(MainApp.LID_POOL, tab, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["bez"]).OrderBy(b => b).ToArray());
                }
            });
        }

        [Fact]
        public void ACriterionGetsAKeyTablePickedFromTheSearchDialog()
        {
            using (DlgKrit dialog = OpenDialog())
            {
                // The criterion must be loaded before its key table can be picked.
                dialog.Load_Krit(MainApp.LID_POOL, 400);
                Prop_Krit page = Modal.Field<Prop_Krit>(dialog, "Prop_Krit");
                // The answer for DlgSearchKeyTab is registered before But_Tab opens it. It
                // searches "filter*" and double-clicks the first table found.
                Modal.Answer<DlgSearchKeyTab>(d =>
                {
                    Search_KeyTab search = Modal.Field<Search_KeyTab>(d, "Search_KeyTab");
                    search.Controls["Txt_Bez"].Text = "filter*";
                    ((Button)search.Controls["But_Search"]).PerformClick();
                    Pointer.DoubleClick(Modal.Field<UltraGrid>(search, "Grid_Tabs"), 0);
                });
                Modal.Field<Button>(page, "But_Tab").PerformClick();

                // The page shows the picked table's number with its name, and after Save the
                // service returns table number 11.
                Assert.Equal("11 Filter designs", Modal.Field<Control>(page, "Txt_Tab").Text);
                Modal.Field<Button>(page, "But_Save").PerformClick();
                Assert.Equal(11m, Services.Krit.Get_Info_Krit(MainApp.LID_POOL, 400, User.LID, User.Sprache_Data).TabNr);
            }
        }
    }
}
