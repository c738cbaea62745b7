/*
 * Opens DlgKrit on its own in edit mode, loads pool criterion 400, renames it and sets key table
 * 10 through Prop_Krit.Set_Tab. It then clicks Save and reads the criterion back from the service.
 * Save must be disabled both before any edit and after saving. The stored name, the type "K" and
 * table number 10 confirm the save.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Lanvolia.Client;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using Xunit;

namespace LANVOLIA.Tests.LanvoliaClient
{
    /// <summary>The criterion page of DlgKrit (Prop_Krit).</summary>
    [Collection("DataModule settings file")]
    public class CriterionPageTests : IClassFixture<ProgramFixture>
    {
        [Fact]
        public void CriterionOfThePoolIsLoadedChangedAndSaved()
        {
            using (DlgKrit dlg = new DlgKrit())
            {
                dlg.EditMode = true;
                // Shown (without MainApp as MDI parent), so that its buttons can be clicked.
                ((Form)dlg).Show();
                // The page's controls are looked up only after Load_Krit has filled them.
                dlg.Load_Krit(MainApp.LID_POOL, 400);
                Control page = dlg.TCP_Prop_Krit;
                Control bez = page.Controls.Find("Txt_Bez", true).Single();
                Control save = page.Controls.Find("But_Save", true).Single();
                // "Colour" is the seeded name of criterion 400, and with nothing changed yet Save
                // stays disabled.
                Assert.Equal("Colour", bez.Text);
                Assert.False(save.Enabled);

                bez.Text = "Colour shade";
                ((Prop_Krit)page.Controls[0]).Set_Tab(0, 10, "Fitting positions");
                ((UltraButton)save).PerformClick();

                // Reading through the service shows that the values reached the server, not only
                // the page.
                LANVOLIA.Program.Service.Krit.Krit saved = Services.Krit.Get_Info_Krit(MainApp.LID_POOL, 400, User.LID, User.Sprache_Data);
                Assert.Equal("Colour shade", saved.Bez);
                Assert.Equal("K", saved.Typ);
                Assert.Equal(10m, saved.TabNr);
                // Save being disabled again shows that saving cleared the page's changed state.
                Assert.False(save.Enabled);
            }
        }
    }
}
