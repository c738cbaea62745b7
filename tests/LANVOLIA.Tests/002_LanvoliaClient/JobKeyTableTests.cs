/*
 * Drives the key-table parts of DlgKrit through its event handlers and private controls. A table
 * is created in the pool through DlgCreateKeyTab, and key values are typed into Prop_KeyVal and
 * saved. Results are read back through Services.Krit rather than from the grids, so they show what
 * was stored. Dialogs and message boxes are answered by handlers that are queued before the action
 * that raises them. Two tests check that unsaved input (a criterion's name or a key value) is
 * asked about before the dialog moves on, and one finds tables by number in the search tab and
 * opens one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Lanvolia.Client.Custom;
using Lanvolia.Client;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>Key tables (DlgKrit): a new table in the pool (DlgCreateKeyTab), then a new key value in it (Prop_KeyVal).</summary>
    [Collection("DataModule settings file")]
    public class JobKeyTableTests : IClassFixture<ProgramFixture>
    {
        /// <summary>The user creates a key table of that name in the pool (DlgCreateKeyTab from New_Tab).</summary>
        private static DlgCreateKeyTab NewTable(DlgKrit dialog, string name)
        {
            // Set inside the answer so the caller can read the LID and TabNr of the table the
            // dialog created; it stays null if no DlgCreateKeyTab appears.
            DlgCreateKeyTab created = null;
            // The answer is registered before New_Tab because New_Tab is the call that opens the
            // dialog.
            Modal.Answer<DlgCreateKeyTab>(d =>
            {
                created = d;
                // Private controls are reached by field name, so renaming Txt_Bez or But_Create in
                // the dialog breaks this helper.
                Modal.Field<Control>(d, "Txt_Bez").Text = name;
                Modal.Field<Button>(d, "But_Create").PerformClick();
            });
            dialog.New_Tab(null, EventArgs.Empty);
            return created;
        }

        [Fact]
        public void ANewTableGetsANewKeyValue()
        {
            using (DlgKrit dialog = new DlgKrit())
            {
                // Every test here starts by showing the dialog through JobCriteriaTests.Open.
                JobCriteriaTests.Open(dialog);
                DlgCreateKeyTab created = NewTable(dialog, "Sensor positions");
                // New tables land in the pool, the LID that MainApp.LID_POOL names.
                Assert.Equal(MainApp.LID_POOL, created.LID);

                // New is called directly as an event handler and starts an empty key value in the
                // newly created table.
                dialog.Prop_KeyVal.New(null, EventArgs.Empty);
                Modal.Field<Control>(dialog.Prop_KeyVal, "Txt_Bez").Text = "Rear axle left";
                Modal.Field<Button>(dialog.Prop_KeyVal, "But_Save").PerformClick();

                // Get_Keys returns a DataSet whose first table holds one row per key value,
                // matched here on its bez column.
                Assert.Contains(Services.Krit.Get_Keys(created.LID, created.TabNr, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<System.Data.DataRow>(), r => r["bez"].ToString() == "Rear axle left");
            }
        }
    
        [Fact]
        public void ANewKeyValueAfterDroppedInputStaysInTheTable()
        {
            using (DlgKrit dialog = new DlgKrit())
            {
                JobCriteriaTests.Open(dialog);
                DlgCreateKeyTab created = NewTable(dialog, "Mounting sides");
                dialog.Prop_KeyVal.New(null, EventArgs.Empty);
                // The draft is typed but never saved; it is what the next New has to ask about.
                Modal.Field<Control>(dialog.Prop_KeyVal, "Txt_Bez").Text = "Draft";

                // The user starts another new value and drops the draft.
                Modal.AnswerMessageBox(DialogResult.No);
                // The No queued above answers the prompt about the unsaved draft that this New
                // raises.
                dialog.Prop_KeyVal.New(null, EventArgs.Empty);
                Modal.Field<Control>(dialog.Prop_KeyVal, "Txt_Bez").Text = "Front axle right";
                Modal.Field<Button>(dialog.Prop_KeyVal, "But_Save").PerformClick();

                // The whole list is compared, not just containment, so a saved draft would fail
                // the test: exactly one value is expected.
                Assert.Equal(new[] { "Front axle right" }, Services.Krit.Get_Keys(created.LID, created.TabNr, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["bez"].ToString()).ToArray());
            }
        }

        [Fact]
        public void ACriterionsUnsavedNameIsAskedForBeforeANewTableOpens()
        {
            using (DlgKrit dialog = new DlgKrit())
            {
                JobCriteriaTests.Open(dialog);
                // Criterion 400 in the pool is loaded so that its name can be changed without
                // saving.
                dialog.Load_Krit(MainApp.LID_POOL, 400);
                Modal.Field<Control>(Modal.Field<Prop_Krit>(dialog, "Prop_Krit"), "Txt_Bez").Text = "Thread size";

                // Asked about the unsaved name, the user saves it.
                Modal.AnswerMessageBox(DialogResult.Yes);
                // The table NewTable returns is not needed; what matters is that opening
                // DlgCreateKeyTab first deals with the pending name.
                NewTable(dialog, "Thread sizes");

                // The name is read back from the service, so it counts only if the Yes answer led
                // to a save.
                Assert.Equal("Thread size", Services.Krit.Get_Info_Krit(MainApp.LID_POOL, 400, User.LID, User.Sprache_Data).Bez);
            }
        }

        [Fact]
        public void AnUnsavedKeyValueIsAskedForBeforeANewCriterion()
        {
            using (DlgKrit dialog = new DlgKrit())
            {
                JobCriteriaTests.Open(dialog);
                DlgCreateKeyTab created = NewTable(dialog, "Axle sides");
                dialog.Prop_KeyVal.New(null, EventArgs.Empty);
                Modal.Field<Control>(dialog.Prop_KeyVal, "Txt_Bez").Text = "Rear axle right";

                // Asked about the unsaved value, the user saves it.
                Modal.AnswerMessageBox(DialogResult.Yes);
                // New_Krit raises the prompt about the unsaved key value, and the Yes queued above
                // saves it.
                dialog.New_Krit(null, EventArgs.Empty);

                Assert.Equal(new[] { "Rear axle right" }, Services.Krit.Get_Keys(created.LID, created.TabNr, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["bez"].ToString()).ToArray());
            }
        }

        [Fact]
        public void KeyTablesAreFoundByNumberAndOpened()
        {
            using (DlgKrit dialog = new DlgKrit())
            {
                JobCriteriaTests.Open(dialog);
                // The user turns to the key table search.
                Modal.Field<LANVOLIATabControl>(dialog, "TC_Search").SelectedTab = Modal.Field<UltraTabPageControl>(dialog, "TCP_Search_KeyTab").Tab;
                // Pending messages run so that the search page reacts to the tab change before it
                // is used.
                Application.DoEvents();
                Search_KeyTab search = Modal.Field<Search_KeyTab>(dialog, "Search_KeyTab");
                // As DlgKrit.Show does before the base Show that Open stands in for.
                search.Grid_Owner = dialog;
                ((UltraNumericEditor)search.Controls["Txt_No_From"]).Value = 10m;
                ((UltraNumericEditor)search.Controls["Txt_No_To"]).Value = 11m;
                ((Button)search.Controls["But_Search"]).PerformClick();
                // The range 10 to 11 must match exactly two tables in the test data.
                Grid_Search_KeyTab tables = Modal.Field<Grid_Search_KeyTab>(search, "Grid_Tabs");
                Assert.Equal(2, tables.Rows.Count);

                // The first row is made active, so LoadDataOnAction opens that table.
                tables.ActiveRow = tables.Rows[0];
                tables.LoadDataOnAction();

                // Txt_Tab shows the opened table as its number followed by its name.
                Assert.Equal("10 Fitting positions", Modal.Field<Control>(dialog.Prop_KeyVal, "Txt_Tab").Text);
            }
        }
    }
}
