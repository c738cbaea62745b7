/*
 * Drives the generic-article dialog through its handlers and private controls, then checks the
 * outcome through the service layer instead of the screen. Each test first opens the dialog with
 * JobCriteriaTests.Open. One test fills both name fields of a new article, saves, and looks up the
 * number the editor then shows in the pool. The other searches the number range 8 to 8, selects
 * the first row, assigns it and checks which licensee the article is now assigned to.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Lanvolia.Client;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>Generic articles (DlgGenArt with Prop_GenArt): create one; assign one to the user's licensee.</summary>
    [Collection("DataModule settings file")]
    public class JobGenericArticlesTests : IClassFixture<ProgramFixture>
    {
        /// <summary>
        /// Reads an instance field by name, public or not, through reflection. An unknown name
        /// makes GetField return null and the call throw NullReferenceException. A field of another
        /// type throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        [Fact]
        public void ANewGenericArticleIsCreatedInThePool()
        {
            using (DlgGenArt dialog = new DlgGenArt())
            {
                JobCriteriaTests.Open(dialog);
                // The handler is invoked as a click would invoke it, with a null sender, so the
                // property panel is ready before its fields are filled.
                dialog.New_GenArt(null, EventArgs.Empty);
                Field<Control>(dialog.Prop_GenArt, "Txt_Bez").Text = "Brake caliper bracket";
                Field<Control>(dialog.Prop_GenArt, "Txt_NormBez").Text = "Caliper bracket";
                Field<Button>(dialog.Prop_GenArt, "But_Save").PerformClick();

                // Read after the save, so the number comes from the editor as the save left it.
                // Convert.ToDecimal turns the editor's object Value into the decimal that Get_Info
                // takes.
                decimal nr = Convert.ToDecimal(Field<UltraNumericEditor>(dialog.Prop_GenArt, "Txt_GenArtNr").Value);
                Assert.Equal("Brake caliper bracket", Services.GenArt.Get_Info(MainApp.LID_POOL, nr, User.LID, User.Sprache_Data).Bez);
            }
        }

        [Fact]
        public void AGenericArticleIsAssignedToTheUsersLicensee()
        {
            using (DlgGenArt dialog = new DlgGenArt())
            {
                JobCriteriaTests.Open(dialog);
                Search_GenArt search = Field<Search_GenArt>(dialog, "Search_GenArt");
                ((UltraNumericEditor)search.Controls["Txt_No_From"]).Value = 8m;
                ((UltraNumericEditor)search.Controls["Txt_No_To"]).Value = 8m;
                ((Button)search.Controls["But_Search"]).PerformClick();
                // Rows[0] requires the search for 8 to 8 to have returned at least one row.
                search.Grid_GenArts.ActiveRow = search.Grid_GenArts.Rows[0];

                dialog.Assign_To_LID(null, EventArgs.Empty);

                // The lookup goes under the selected row's Selected_LID rather than the pool.
                Assert.Equal(User.LID, Services.GenArt.Get_Info(search.Selected_LID, 8m, User.LID, User.Sprache_Data).Ass_LID);
            }
        }
    }
}
