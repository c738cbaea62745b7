using System;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2.Dialogs.Stammdaten;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls.Stammdaten;
using LANVOLIA.Client.V2.UserControls.Stammdaten.Einspeiser;
using LANVOLIA.Datatypes.Stammdaten;
using LANVOLIA.Tests.LANVOLIADataModule;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>Jobs 18 and 19: the data suppliers' master data (DlgStammdatenEinspeiser) against the stand-in server.</summary>
  [Collection("DataModule settings file")]
  public class StammdatenEinspeiserTests : IClassFixture<DataModuleFixture>
  {
    private readonly LANVOLIA.DataModule.DataModule dm;

    public StammdatenEinspeiserTests(DataModuleFixture fixture)
    {
      dm = Ui.Prepare(fixture.DataModule, false);
    }

    // A supplier found by its alias opens in the detail panel; its changed alias is stored.
    [Fact]
    public void SupplierFoundByAliasIsChangedAndSaved()
    {
      using (var dialog = new DlgStammdatenEinspeiser())
      {
        dialog.Show();
        Application.DoEvents();
        var search = Ui.Field<CtlStammdatenSearch>(dialog, "Ctl_Search");
        Ui.Field<MyTextBox>(search, "Txt_Bez").Text = "North*";
        Ui.Call(search, "But_Search_Click", search, EventArgs.Empty);
        MyGrid hits = Ui.Field<MyGrid>(search, "Grid_Search");
        Assert.Equal(new[] { 501 }, hits.Rows.Select(r => ((SearchEinspeiser)r.ListObject).ID));

        Ui.Click(hits, hits.Rows[0]);
        var detail = Ui.Field<CtlEinspeiser_Detail>(dialog, "Ctl_Detail");
        var info = Ui.Field<CtlEinspeiser_DetailInfo>(detail, "CtlInfo");
        var alias = Ui.Field<MyTextBox>(info, "Txt_Alias");
        Assert.Equal("North own data", alias.Text);
        Assert.False(alias.ReadOnly);
        alias.Text = "North own supplier";
        Ui.Call(detail, "But_Save_Click", detail, EventArgs.Empty);

        Assert.Equal("North own supplier", dm.Functions.Einspeiser.GetEinspInfo(10, 501).Alias);
      }
    }
  }
}
