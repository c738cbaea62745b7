/*
 * Creates criteria and copies them into the pool in DlgKrit. Field reads a named instance field,
 * public or not, declared on the owner's runtime type, by reflection. Open is shared with the
 * other dialog tests: it sets edit mode, makes the dialog the owner of each custom control, shows
 * the form and pumps messages. The tests call New_Krit and Copy_Krit directly with a null sender,
 * then read the number from Txt_KritNr and check the criterion through the service.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lanvolia.Client;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>Criteria (DlgKrit with its detail page Prop_Krit): create one, copy one into the pool.</summary>
    [Collection("DataModule settings file")]
    public class JobCriteriaTests : IClassFixture<ProgramFixture>
    {
        private static T Field<T>(object owner, string name)
        {
            // Only fields declared on the runtime type itself are found, not private fields of its
            // base classes. An unknown name leaves GetField returning null, and GetValue then
            // throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Shows an MDI dialog as LANVOLIAForm.Show does, in edit mode, without the main window.</summary>
        internal static void Open(LANVOLIAForm dialog)
        {
            dialog.EditMode = true;
            // The owners are set before the form is shown, so the controls already have their
            // dialog while it loads.
            foreach (LANVOLIAControl control in dialog.Custom)
                control.Owner = dialog;
            ((Form)dialog).Show();
            Application.DoEvents();
        }

        [Fact]
        public void ANewCriterionIsCreatedAndShown()
        {
            using (DlgKrit dialog = new DlgKrit())
            {
                Open(dialog);
                // The menu handler is called directly, with a null sender and empty event
                // arguments.
                dialog.New_Krit(null, EventArgs.Empty);
                Prop_Krit page = Field<Prop_Krit>(dialog, "Prop_Krit");
                Field<Control>(page, "Txt_Bez").Text = "Wear sensor length";
                Field<Button>(page, "But_Save").PerformClick();

                // The number is read from the page after Save, where the new criterion's number is
                // shown.
                decimal nr = Convert.ToDecimal(Field<LANVOLIANumericEditor>(page, "Txt_KritNr").Value);
                // New_Clicked being false shows that the page left new mode after saving.
                Assert.False(page.New_Clicked);
                Assert.Equal("Wear sensor length", Services.Krit.Get_Info_Krit(MainApp.LID_POOL, nr, User.LID, User.Sprache_Data).Bez);
            }
        }

        [Fact]
        public void ACopiedCriterionOpensInThePool()
        {
            using (DlgKrit dialog = new DlgKrit())
            {
                Open(dialog);
                Search_Krit search = Field<Search_Krit>(dialog, "Search_Krit");
                search.Controls["Txt_Bez"].Text = "fitting*";
                ((Button)search.Controls["But_Search"]).PerformClick();
                // The first search result is made the active row for Copy_Krit to work on.
                search.Grid_Krits.ActiveRow = search.Grid_Krits.Rows[0];

                dialog.Copy_Krit(null, EventArgs.Empty);

                Prop_Krit page = Field<Prop_Krit>(dialog, "Prop_Krit");
                decimal nr = Convert.ToDecimal(Field<LANVOLIANumericEditor>(page, "Txt_KritNr").Value);
                // A number other than 200, together with the copied name, shows that a new
                // criterion was made from the row. Its type is then read back from the pool.
                Assert.NotEqual(200m, nr);
                Assert.Equal("Fitting position", Field<Control>(page, "Txt_Bez").Text);
                Assert.Equal("K", Services.Krit.Get_Info_Krit(MainApp.LID_POOL, nr, User.LID, User.Sprache_Data).Typ);
            }
        }
    }
}
