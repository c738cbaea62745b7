using System;
using System.Linq;
using System.Windows.Forms;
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
        [Fact]
        public void ANewTableGetsANewKeyValue()
        {
            using (DlgKrit dialog = new DlgKrit())
            {
                JobCriteriaTests.Open(dialog);
                DlgCreateKeyTab created = null;
                Modal.Answer<DlgCreateKeyTab>(d =>
                {
                    created = d;
                    Modal.Field<Control>(d, "Txt_Bez").Text = "Sensor positions";
                    Modal.Field<Button>(d, "But_Create").PerformClick();
                });
                dialog.New_Tab(null, EventArgs.Empty);
                Assert.Equal(MainApp.LID_POOL, created.LID);

                dialog.Prop_KeyVal.New(null, EventArgs.Empty);
                Modal.Field<Control>(dialog.Prop_KeyVal, "Txt_Bez").Text = "Rear axle left";
                Modal.Field<Button>(dialog.Prop_KeyVal, "But_Save").PerformClick();

                Assert.Contains(Services.Krit.Get_Keys(created.LID, created.TabNr, User.LID, User.Sprache_Data).Tables[0].Rows.Cast<System.Data.DataRow>(), r => r["bez"].ToString() == "Rear axle left");
            }
        }
    }
}
