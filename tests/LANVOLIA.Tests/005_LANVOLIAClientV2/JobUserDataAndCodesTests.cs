using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.Dialogs;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.Tests.LANVOLIADataModule;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>Jobs 4, 8, 12 and 13: user data, catalogue management, express release, TM-DVD codes.</summary>
  [Collection("DataModule settings file")]
  public class JobUserDataAndCodesTests : IClassFixture<DataModuleFixture>
  {
    private readonly LANVOLIA.DataModule.DataModule dm;

    public JobUserDataAndCodesTests(DataModuleFixture fixture)
    {
      dm = Ui.Prepare(fixture.DataModule, true);
    }

    // Job 4: new passwords that differ are refused with their own message; the changed address
    // and the new password are then saved.
    [Fact]
    public void UserDataSavesTheAddressAndTheNewPassword()
    {
      dm.Settings.LoginInfo.Password = "admin"; // as the login dialog keeps it
      using (var dialog = new DlgUserData())
      {
        dialog.Initialize();
        dialog.Show();
        Application.DoEvents();
        var grid = Ui.Field<MyGrid>(dialog, "Grid_Address");
        var email = grid.Rows.Single(r => ((KeyDefinition)r.ListObject).ID == (short)EAddressKey.EMail);
        Assert.Equal("admin@north.example", email.Cells["value"].Value);
        email.Cells["value"].Value = "head@north.example";
        Ui.Field<MyTextBox>(dialog, "Txt_PasswordOld").Text = "admin";
        Ui.Field<MyTextBox>(dialog, "Txt_PasswordNew1").Text = "secret1";
        Ui.Field<MyTextBox>(dialog, "Txt_PasswordNew2").Text = "secret2";

        List<string> texts = JobLoginTests.Modal(() => Ui.Call(dialog, "But_Save_Click", dialog, EventArgs.Empty), answer: DialogResult.Ignore);
        Assert.Single(texts);
        Assert.Contains(dm.LanguageManager.GetText(11150), texts[0]);
        Assert.DoesNotContain(dm.LanguageManager.GetText(771), texts[0]);

        Ui.Field<MyTextBox>(dialog, "Txt_PasswordNew2").Text = "secret1";
        Assert.Empty(JobLoginTests.Modal(() => Ui.Call(dialog, "But_Save_Click", dialog, EventArgs.Empty)));
      }
      Assert.Equal("secret1", dm.Settings.LoginInfo.Password);
      var address = dm.Functions.Kundenverwaltung.Customer.GetCustomerUserModuleMainAddressLANVOLIA().Value;
      Assert.Equal("head@north.example", address.Single(k => k.Key == (short)EAddressKey.EMail).Value);
      Assert.Equal(MILATIA.Enums.EError.None, dm.Functions.User.LoginCustomerUser("admin", "secret1", null).Code);
    }
  }
}
