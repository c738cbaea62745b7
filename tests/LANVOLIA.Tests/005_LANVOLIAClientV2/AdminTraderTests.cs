/*
 * Drives the trader administration dialogs and their detail controls through edits, saves, a copy
 * and new key definitions, then reads the results back from the data module's trader functions to
 * check that what was entered reached storage. Each test builds its dialog in a using block, shows
 * it and pumps the message queue once with Application.DoEvents before its controls are read or
 * set. Controls and handlers are reached by their non-public names, so renaming a field or handler
 * in the dialogs breaks these tests. All tests share one data module from the class fixture, so
 * saved changes stay in it across tests of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.Dialogs.Admin;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls;
using LANVOLIA.Client.V2.UserControls.Admin;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.Tests.LANVOLIADataModule;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>Trader administration (DlgAdminTrader and its sub-dialogs) against the stand-in server.</summary>
  [Collection("DataModule settings file")]
  public class AdminTraderTests : IClassFixture<DataModuleFixture>
  {
    /// <summary>
    /// The data module every assertion reads saved traders from; the constructor takes it from the
    /// preparation call on the fixture's module.
    /// </summary>
    private readonly LANVOLIA.DataModule.DataModule dm;

    public AdminTraderTests(DataModuleFixture fixture)
    {
      dm = Ui.Prepare(fixture.DataModule, true);
    }

    // The trader picked in the list is edited (name, limit, contact person, web services, IP
    // filter; its users stay) and saved.
    [Fact]
    public void TraderPickedInTheListIsEditedAndSaved()
    {
      using (var dialog = new DlgAdminTrader())
      {
        // Showing the form and running one DoEvents pass lets it load and process pending messages
        // before its controls are inspected.
        dialog.Show();
        Application.DoEvents();
        var detail = Ui.Field<CtlAdminTrader_TraderDetail>(dialog, "Ctl_Detail");
        // The User tab is not opened first: its lists are filled with the trader all the same.
        MyGrid traders = Ui.Field<MyGrid>(dialog, "Grid_Trader");
        // Choosing trader 2000 in the list must load it into the detail control, which the
        // TraderID check right after confirms.
        Ui.Click(traders, traders.Rows.First(r => ((Trader)r.ListObject).ID == 2000));
        Assert.Equal(2000, detail.TraderID);
        var name = Ui.Field<MyTextBox>(detail, "Txt_Bez");
        Assert.Equal("South Parts Dealer", name.Text);

        // Name, daily hit limit and contact person are changed as text; the limit typed as "12000"
        // must come back as the number 12000 after saving.
        name.Text = "South Parts Dealer Ltd.";
        Ui.Field<MyTextBox>(detail, "Txt_MaxHitsDay").Text = "12000";
        Ui.Field<MyTextBox>(detail, "Txt_AnsprP").Text = "Ann Smith";
        var users = Ui.Field<CtlAssign_User>(detail, "Ctl_Users");
        // Trader 2000's users are customers 1 and 2; sorting makes the check independent of the
        // control's order, and since they are left unchanged the save must keep them, as the last
        // assertion checks.
        Assert.Equal(new[] { 1, 2 }, users.Value.Select(u => u.IKndNr).OrderBy(i => i));
        // The web service offered and an IP range for the extern administration.
        Ui.Field<Grid_SimpleSelect>(detail, "Grid_WebSvcs").SelectedValues = new List<int> { 3 };
        var ipFilter = Ui.Field<CtlAdminTrader_TraderDetailIPFilter>(detail, "Ctl_IPFilter");
        Ui.Field<TextBox>(ipFilter, "Txt_Addresses").Text = "10.1.0.0/16";
        // The edits must mark the detail as needing a save; Save(false) must then return
        // ESaveError.NONE, and the surrounding Assert.Empty expects an empty result.
        Assert.True(detail.MustSave);
        Assert.Empty(Ui.AnsweringMessageBoxes(() => Assert.Equal(MyUserControl.ESaveError.NONE, detail.Save(false))));

        // The name is read from the AllTraders list and the other fields from GetTraderDetail, so
        // both the summary and the detail path are checked.
        Assert.Equal("South Parts Dealer Ltd.", dm.Functions.Kundenverwaltung.Trader.AllTraders.Single(t => t.ID == 2000).Bez);
        // The list shows the saved trader with its catalogue's name.
        Assert.Equal("South catalogue", ((Trader)traders.Rows.Single(r => ((Trader)r.ListObject).ID == 2000).ListObject).CatalogBez);
        TraderDetail saved = dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(2000).Value;
        Assert.Equal(12000, saved.MaxHitsDay);
        Assert.Equal("Ann Smith", saved.AnsprP);
        // WebSvc is a short, hence the short array, while the grid was given the int value 3.
        Assert.Equal(new short[] { 3 }, saved.WebServices.Select(w => w.WebSvc));
        Assert.Equal(new[] { "10.1.0.0/16" }, saved.ExternAdminAddresses);
        Assert.Equal(new[] { 1, 2 }, saved.Customers.Select(c => c.IKndNr).OrderBy(i => i));
      }
    }

    // A subsystem trader is made under the logged-in trader with its name, web service and users.
    [Fact]
    public void NewSubsystemTraderIsCreatedWithItsUsers()
    {
      using (var dialog = new DlgNewSubsystemTrader())
      {
        dialog.Show();
        Application.DoEvents();
        // The new trader gets only a name, web service 2 and one user, customer 1 with serial
        // number 1.
        Ui.Field<MyTextBox>(dialog, "Txt_Bez").Text = "North branch office";
        Ui.Field<Grid_SimpleSelect>(dialog, "Grid_WebSvcs").SelectedValues = new List<int> { 2 };
        Ui.Field<CtlAssign_User>(dialog, "Ctl_Users").Value = new List<CustomerUserID> { new CustomerUserID { IKndNr = 1, LfdNr = 1 } };
        bool saved = false;
        // The handler is attached before the save so the flag shows that DataSaved fired during
        // it.
        dialog.DataSaved += (s, e) => saved = true;

        // The save button's handler is invoked by name with the dialog as sender.
        Ui.Call(dialog, "But_Save_Click", dialog, EventArgs.Empty);

        Assert.True(saved);
        // A positive TraderID shows an ID was assigned; name and user are then read back under
        // that ID.
        Assert.True(dialog.TraderID > 0);
        Assert.Equal("North branch office", dm.Functions.Kundenverwaltung.Trader.AllTraders.Single(t => t.ID == dialog.TraderID).Bez);
        Assert.Equal(new[] { 1 }, dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(dialog.TraderID).Value.Customers.Select(c => c.IKndNr));
      }
    }

    // A program given to a trader and saved, then the trader copied from the list: the copy
    // carries the program just saved.
    [Fact]
    public void CopyOfASavedTraderCarriesItsNewSystem()
    {
      using (var dialog = new DlgAdminTrader())
      {
        // AdminTraderSystemTests.Open is given the dialog, trader 2000 and a tab name, and returns
        // the detail control used below.
        var detail = AdminTraderSystemTests.Open(dialog, 2000, "TPC_User");
        var listed = Ui.Field<MyGrid>(dialog, "Grid_Trader").Rows.First(r => ((Trader)r.ListObject).ID == 2000);
        MyGrid grid = Ui.Field<MyGrid>(Ui.Field<CtlAdminTrader_TraderDetailSystems>(detail, "Ctl_Systems"), "Grid_ModuleMain");
        // The first real program (ID above zero) that trader 2000 does not have yet is picked, so
        // the test does not depend on which programs exist.
        var added = grid.Rows.First(r => ((ModuleMain)r.ListObject).ID > 0 && !(bool)r.Cells["selected"].Value);
        short system = ((ModuleMain)added.ListObject).ID;
        // Ticking the cell assigns the program, and the save stores it before the copy is made.
        added.Cells["selected"].Value = true;
        Assert.Empty(Ui.AnsweringMessageBoxes(() => Assert.Equal(MyUserControl.ESaveError.NONE, detail.Save(false))));

        // The copy handler is run against the trader in the non-public field
        // selectedTraderForContextMenu, which is set here by reflection to the listed trader 2000.
        typeof(DlgAdminTrader).GetField("selectedTraderForContextMenu", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dialog, listed.ListObject);
        Ui.Call(dialog, "But_Copy_Click", dialog, EventArgs.Empty);

        // After copying, the detail shows TraderID -1 instead of 2000, and the tab of the program
        // saved above must be visible in the copy.
        Assert.Equal(-1, detail.TraderID);
        Assert.True(Ui.Field<Dictionary<short, global::Infragistics.Win.UltraWinTabControl.UltraTab>>(detail, "_ModuleMainTabs")[system].Visible);
      }
    }

    // A new key is defined for a trader: the first key not yet defined is offered, and its
    // length limits and default come back in the definition.
    [Fact]
    public void NewKeyDefinitionTakesItsLimitsAndDefault()
    {
      // Min takes the lowest key ID in master data so no particular ID is assumed; an empty key
      // collection makes Min throw.
      short keyID = dm.Functions.Kundenverwaltung.MasterData.Keys.Keys.Min();
      // The offered definition allows 0 to 20 characters; the dialog narrows this to 2 to 12,
      // inside those bounds.
      var offered = new KeyDefinition { KeyType = EKeyType.TextBox, KeyMode = EKeyMode.Trader, EditMode = EEditMode.Rw, LengthMin = 0, LengthMax = 20, SortNr = 1 };
      offered.ID = keyID;
      // With IsNewKey set and DefinedKeys empty, the one offered key is the only key not yet
      // defined.
      using (var dialog = new DlgAdminTraderKeyDefinition
      {
        IsNewKey = true, KeyMode = EKeyMode.Trader, ModuleID = 1, TraderID = 1000,
        AvailableKeys = new Dictionary<short, KeyDefinition> { { keyID, offered } }, DefinedKeys = new List<short>(),
      })
      {
        dialog.Show();
        Application.DoEvents();
        Ui.Field<MyTextBox>(dialog, "Txt_TextBox_LengthMin").Text = "2";
        Ui.Field<MyTextBox>(dialog, "Txt_TextBox_LengthMax").Text = "12";
        Ui.Field<MyTextBox>(dialog, "Txt_TextBox_DefaultValue").Text = "North";

        // The save handler must close the dialog with DialogResult.OK and hand back the finished
        // KeyDefinition.
        Assert.Empty(Ui.AnsweringMessageBoxes(() => Ui.Call(dialog, "But_Save_Click", dialog, EventArgs.Empty)));

        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        Assert.Equal(keyID, dialog.KeyDefinition.ID);
        Assert.Equal(EKeyType.TextBox, dialog.KeyDefinition.KeyType);
        Assert.Equal(2, dialog.KeyDefinition.LengthMin);
        Assert.Equal(12, dialog.KeyDefinition.LengthMax);
        Assert.Equal("North", dialog.KeyDefinition.Default);
      }
    }

    // A date key whose standard default is today plus days: after "Today" is ticked and the
    // standard restored, the standard default is saved again.
    [Fact]
    public void RestoredStandardOfADateKeyIsSaved()
    {
      short keyID = dm.Functions.Kundenverwaltung.MasterData.Keys.Keys.Min();
      // The offered standard default NOW+14 must come back unchanged after Today is ticked and the
      // standard restored.
      var offered = new KeyDefinition { KeyType = EKeyType.Date, KeyMode = EKeyMode.Trader, EditMode = EEditMode.Rw, Default = "NOW+14", SortNr = 1 };
      offered.ID = keyID;
      using (var dialog = new DlgAdminTraderKeyDefinition
      {
        IsNewKey = true, KeyMode = EKeyMode.Trader, ModuleID = 1, TraderID = 1000,
        AvailableKeys = new Dictionary<short, KeyDefinition> { { keyID, offered } }, DefinedKeys = new List<short>(),
      })
      {
        dialog.Show();
        Application.DoEvents();
        // Ticking Today moves the default away from the offered standard.
        Ui.Field<MyCheckBox>(dialog, "CB_Date_Today").Checked = true;
        // The standard button is clicked through JobLoginTests.Modal, with Yes as the answer to
        // the modal prompt it raises.
        JobLoginTests.Modal(() => Ui.Call(dialog, "But_Standard_Click", dialog, EventArgs.Empty), answer: DialogResult.Yes);

        Assert.Empty(Ui.AnsweringMessageBoxes(() => Ui.Call(dialog, "But_Save_Click", dialog, EventArgs.Empty)));

        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        Assert.Equal("NOW+14", dialog.KeyDefinition.Default);
      }
    }

    // A program (system) ticked in the systems grid is given to the trader and shows its tab.
    [Fact]
    public void SystemTickedForATraderIsStored()
    {
      using (var dialog = new DlgAdminTrader())
      {
        var detail = AdminTraderSystemTests.Open(dialog, 1000, "TPC_User");
        // Trader 1000 starts with program 1 only; entries with a module of zero or below are
        // filtered out in this and the later check.
        Assert.Equal(new short[] { 1 }, dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(1000).Value.ModuleMains.Select(m => m.Module).Where(m => m > 0));

        var systems = Ui.Field<CtlAdminTrader_TraderDetailSystems>(detail, "Ctl_Systems");
        MyGrid grid = Ui.Field<MyGrid>(systems, "Grid_ModuleMain");
        // Ticking program 2 makes its tab visible at once, before any save.
        grid.Rows.First(r => ((ModuleMain)r.ListObject).ID == 2).Cells["selected"].Value = true;
        Assert.True(Ui.Field<System.Collections.Generic.Dictionary<short, global::Infragistics.Win.UltraWinTabControl.UltraTab>>(detail, "_ModuleMainTabs")[2].Visible);
        Assert.Empty(Ui.AnsweringMessageBoxes(() => Assert.Equal(MyUserControl.ESaveError.NONE, detail.Save(false))));

        // After saving, programs 1 and 2 are both stored in the detail, and the AllTraders entry
        // lists 2 as well.
        Assert.Equal(new short[] { 1, 2 }, dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(1000).Value.ModuleMains.Select(m => m.Module).Where(m => m > 0).OrderBy(m => m));
        Assert.Contains((short)2, dm.Functions.Kundenverwaltung.Trader.AllTraders.Single(t => t.ID == 1000).ModuleMains);
      }
    }
  }
}
