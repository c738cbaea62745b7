using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2.Dialogs.KndVerw;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls;
using LANVOLIA.Client.V2.UserControls.KndVerw;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Customer.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.Tests.LANVOLIADataModule;
using MILATIA.Enums;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>Customer management: the customer number file, activations, statistics and the user parts against the stand-in server.</summary>
  [Collection("DataModule settings file")]
  public class JobKndVerwUserTests : IClassFixture<DataModuleFixture>
  {
    private readonly LANVOLIA.DataModule.DataModule dm;

    public JobKndVerwUserTests(DataModuleFixture fixture)
    {
      dm = Ui.Prepare(fixture.DataModule, true);
    }

    // The customer number file of a catalogue lists its traders' customers; a file that
    // cannot be written is reported as an error, not as done.
    [Fact]
    public void CustomerFileIsWrittenAndAFailedWriteIsAnError()
    {
      string folder = Path.Combine(Path.GetTempPath(), "kndnr-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(folder);
      using (var dialog = new DlgKndVerwCustomerFile())
      {
        dialog.Show();
        Application.DoEvents();
        Ui.Field<MyComboBox>(dialog, "Drop_KID").Value = (short)201;
        Ui.Field<MyTextBox>(dialog, "Txt_File").Text = folder;
        Assert.Equal(new[] { "Information" }, Ui.AnsweringMessageBoxes(() => Ui.Call(dialog, "But_Save_Click", dialog, EventArgs.Empty)));
        string[] lines = File.ReadAllLines(Path.Combine(folder, "South catalogue_kndnr.txt"));
        Assert.Equal(2, lines.Length);
        Assert.StartsWith("2000S-0100;editor;", lines[0]);
        Assert.StartsWith("2000S-0200;lake;", lines[1]);

        // A folder in the file's place: the writer fails.
        File.Delete(Path.Combine(folder, "South catalogue_kndnr.txt"));
        Directory.CreateDirectory(Path.Combine(folder, "South catalogue_kndnr.txt"));
        Assert.Equal(new[] { "Error" }, Ui.AnsweringMessageBoxes(() => Ui.Call(dialog, "But_Save_Click", dialog, EventArgs.Empty)));
      }
      Directory.Delete(folder, true);
    }

    // An activation list exported where its file cannot be written (a folder in the
    // file's place) is reported as an error.
    [Fact]
    public void ActivationsExportThatCannotBeWrittenIsAnError()
    {
      string folder = Path.Combine(Path.GetTempPath(), "activations-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(Path.Combine(folder, "S-0100.csv"));
      using (var dialog = new DlgKndVerwCustomerActivations())
      {
        dialog.Initialize(2000, 2, "S-0100", 1, 1, false);
        dialog.Show();
        Application.DoEvents();
        Ui.Field<Control>(dialog, "Txt_Path").Text = folder;
        Assert.Equal(new[] { "Error" }, Ui.AnsweringMessageBoxes(() => Ui.Call(dialog, "But_Export_Click", dialog, EventArgs.Empty)));
      }
      Directory.Delete(folder, true);
    }

    // The catalogue statistic of the search dialog charts the trader's hits per day and
    // exports them as CSV.
    [Fact]
    public void CatalogueStatisticChartsTheTradersHitsAndExportsThem()
    {
      string file = Path.Combine(Path.GetTempPath(), "hits-" + Guid.NewGuid().ToString("N") + ".csv");
      using (var dialog = new DlgKndVerw())
      {
        dialog.Show();
        Application.DoEvents();
        dialog.SelectedTraderID = 2000;
        dialog.SelectTrader();
        List<int> counts = null;
        WhileOpen<DlgKndVerwStatistics>(() => Ui.Call(dialog, "MI_StatisticsCatalogue_Click", dialog, EventArgs.Empty), statistics =>
        {
          // The seed's days, chosen by date (the dialog opens on the last 29 days).
          Ui.Field<MyRadioButton>(statistics, "RB_ByDate").Checked = true;
          Ui.Field<MyDateTimeEditor>(statistics, "DTE_From").DateTime = new DateTime(2026, 12, 1);
          Ui.Field<MyDateTimeEditor>(statistics, "DTE_To").DateTime = new DateTime(2026, 12, 3);
          Ui.Call(statistics, "But_Load_Click", statistics, EventArgs.Empty);
          counts = Ui.Field<List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Hit>>(statistics, "_HitEntries").Select(h => h.Count).ToList();
          SaveAs(Ui.Field<SaveFileDialog>(statistics, "SFD_Export"), file);
          Assert.Equal(new[] { "Information" }, Ui.AnsweringMessageBoxes(() => Ui.Call(statistics, "ExportCSVTraderButton_Click", statistics, EventArgs.Empty)));
        });
        // Every main module ("All"): trader 2000's customers on 1, 2 and 3 December.
        Assert.Equal(new[] { 40, 67, 0 }, counts);
        string[] lines = File.ReadAllLines(file);
        Assert.Equal(new[] { "\"South Parts Dealer\"", "40", "67", "0" }, lines[1].Split(';'));
      }
      File.Delete(file);
    }

    // The user's e-mail address edited in his general address and saved; it comes back
    // from the server, with his other addresses.
    [Fact]
    public void UsersAddressIsEditedAndSaved()
    {
      using (var dialog = new DlgKndVerw())
      {
        CtlCustomerEdit edit = OpenUser(dialog, 2, 1);
        var general = Ui.Field<CtlUserModule>(Ui.Field<CtlUserInfo>(edit, "CtlUserInfo"), "Ctl_UserModule");
        var addresses = Ui.Field<CtlAddress>(general, "addressExplorerBar");
        var grid = (MyGrid)addresses.Groups[((short)EAddressType.General).ToString()].Container.Tag;
        UltraGridRow email = grid.Rows.Single(r => ((KeyDefinition)r.ListObject).ID == (short)EAddressKey.EMail);
        Assert.Equal("editor@south.example", email.Cells["value"].Value);
        email.Cells["value"].Value = "hill@south.example";
        Save(edit);

        var saved = dm.Functions.Kundenverwaltung.Customer.GetCustomerUserData(2, 1).Value.GetModuleMain(-1).AddressSettings;
        Assert.Equal("hill@south.example", saved.Single(a => a.Type == (short)EAddressType.General).KeySettings.Single(k => k.Key == (short)EAddressKey.EMail).Value);
        Assert.Equal("1", saved.Single(a => a.Type == (short)EAddressType.Private).KeySettings.Single().Value);
      }
    }

    // An add-on key (a second catalogue the trader offers) chosen for the user and saved.
    [Fact]
    public void UsersAddOnIsChosenAndSaved()
    {
      using (var dialog = new DlgKndVerw())
      {
        CtlCustomerEdit edit = OpenUser(dialog, 2, 1);
        var program = (CtlUserModule)Ui.Field<Dictionary<short, UltraExplorerBarGroup>>(Ui.Field<CtlUserInfo>(edit, "CtlUserInfo"), "_ModuleMainGroups")[1].Tag;
        var addOns = Ui.Field<MyExplorerBar>(program, "_AddOnsControl");
        var grid = (Grid_SimpleSelect)addOns.Groups[((short)EAddOn.Catalogues).ToString()].Tag;
        Assert.Equal(new[] { 1 }, grid.SelectedValues);
        grid.Rows.Single(r => ((Grid_SimpleSelect.SimpleSelectValue)r.ListObject).Value == 2).Cells["selected"].Value = true;
        Save(edit);

        var saved = dm.Functions.Kundenverwaltung.Customer.GetCustomerUserData(2, 1).Value.GetModuleMain(1).AddOnSettings;
        Assert.Equal(new[] { 1, 2 }, saved.Single(a => a.AddOn == (short)EAddOn.Catalogues).KeySettings.Select(k => k.Key));
        Assert.Contains(saved, a => a.AddOn == (short)EAddOn.Licensee);
      }
    }

    // The trader's external system ticked for the user and saved; it comes back ticked
    // when the customer is opened again.
    [Fact]
    public void UsersExternalSystemIsTickedAndSaved()
    {
      using (var dialog = new DlgKndVerw())
      {
        Grid_SimpleSelect grid = ExternSystems(dialog);
        Assert.Empty(grid.SelectedValues);
        grid.Rows.Single(r => ((Grid_SimpleSelect.SimpleSelectValue)r.ListObject).Value == 1).Cells["selected"].Value = true;
        Save(Ui.Field<System.Collections.IDictionary>(dialog, "detailTabs").Values.Cast<CtlCustomerEdit>().Single());
      }
      using (var dialog = new DlgKndVerw())
        Assert.Equal(new[] { 1 }, ExternSystems(dialog).SelectedValues);
    }

    // The user's tooltip tells when he was created and changed, and by whom: once admin
    // saved him, the customer opened anew shows the seed's creation and admin's change of today.
    [Fact]
    public void UsersTooltipShowsHisCreationAndChange()
    {
      using (var dialog = new DlgKndVerw())
      {
        CtlCustomerEdit edit = OpenUser(dialog, 2, 1);
        var addresses = Ui.Field<CtlAddress>(Ui.Field<CtlUserModule>(Ui.Field<CtlUserInfo>(edit, "CtlUserInfo"), "Ctl_UserModule"), "addressExplorerBar");
        var grid = (MyGrid)addresses.Groups[((short)EAddressType.General).ToString()].Container.Tag;
        grid.Rows.Single(r => ((KeyDefinition)r.ListObject).ID == (short)EAddressKey.Phone).Cells["value"].Value = "0123 45";
        Save(edit);
      }
      using (var dialog = new DlgKndVerw())
      {
        CtlCustomerEdit edit = OpenUser(dialog, 2, 1);
        var users = Ui.Field<UltraExplorerBar>(edit, "EB_Main");
        // The mouse entering the user's item.
        Ui.Call(edit, "EB_Main_MouseEnterElement", users, new global::Infragistics.Win.UIElementEventArgs(new ItemUIElement(null, users, System.Drawing.Rectangle.Empty, users.Groups["User"].Items[0])));
        Assert.EndsWith(string.Format("Created:</b> 02.03.2026<br/><b>Changed:</b> {0:dd.MM.yyyy}<br/><b>Changed by:</b> admin", DateTime.Today),
          Ui.Field<global::Infragistics.Win.UltraWinToolTip.UltraToolTipInfo>(edit, "_UserToolTip").ToolTipTextFormatted);
      }
    }

    // A module taken from the user in his module list and saved.
    [Fact]
    public void UsersModuleIsTakenAndSaved()
    {
      using (var dialog = new DlgKndVerw())
      {
        CtlCustomerEdit edit = OpenUser(dialog, 2, 1);
        var modules = Ui.Field<CtlModuleSubs>(Ui.Field<CtlSystemsModules>(Ui.Field<CtlUserInfo>(edit, "CtlUserInfo"), "EB_ModulesSystems"), "moduleSubControl");
        MyGrid grid = Ui.Field<MyGrid>(modules, "_GridModuleSubs");
        grid.Rows.Single(r => ((ModuleSub)r.ListObject).ID == (short)EModules.TRANS).Cells["selected"].Value = false;
        Save(edit);

        var saved = dm.Functions.Kundenverwaltung.Customer.GetCustomerUserData(2, 1).Value.ModuleSubs.Select(m => m.Module).ToList();
        Assert.DoesNotContain((short)EModules.TRANS, saved);
        Assert.Contains((short)EModules.KEY, saved);
      }
    }

    // An editor who is a main client opens a main client: its flag stays as stored, and
    // the main-client choice stays locked, also when a new customer is added.
    [Fact]
    public void MainClientEditorKeepsTheLoadedFlagAndTheLock()
    {
      using (var info = new CtlMainClientInfo())
      {
        info.Initialize(new List<LANVOLIA.KndVerw.V3.Datatypes.MainClient.MainClientInfo>(), new LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo.CustomerUserInfo_V2 { IKndNr = 2 }, true);
        info.IsMainClient = true;
        info.HandleStatusNotification(LANVOLIA.V2.Datatypes.Enums.ENotificationMode.StartUp);
        Assert.True(info.IsMainClient);
        Assert.False(Ui.Field<MyComboBox>(info, "Drop_MainClients").Enabled);
        info.HandleStatusNotification(LANVOLIA.V2.Datatypes.Enums.ENotificationMode.Add);
        Assert.False(Ui.Field<MyComboBox>(info, "Drop_MainClients").Enabled);
      }
    }

    // An expired licence renewed with a start in the past: the start moves to today and
    // the end follows it, not the past date; an end in the past moves to today and so does the
    // start it fills.
    [Fact]
    public void LicenceDatesInThePastMoveToToday()
    {
      using (var dialog = new DlgKndVerw())
      {
        CtlCustomerEdit edit = OpenUser(dialog, 2, 1);
        var systems = Ui.Field<CtlSystemsModules>(Ui.Field<CtlUserInfo>(edit, "CtlUserInfo"), "EB_ModulesSystems");
        DateTime today = dm.Functions.Kundenverwaltung.MasterData.SystemTime.Date;
        systems.LoadModules(new List<CustomerUserModuleMain> { new CustomerUserModuleMain { Module = 1, CDate = today, FullFrom = today.AddDays(-60), FullTo = today.AddDays(-30) } }, new List<CustomerUserModuleSub>());
        UltraGridRow row = Ui.Field<MyGrid>(systems, "moduleMainGrid").Rows.Single(r => ((ModuleMain)r.ListObject).ID == 1);
        row.Cells["fullfrom"].Value = today.AddDays(-10);
        Assert.Equal(new object[] { today, today }, new[] { row.Cells["fullfrom"].Value, row.Cells["fullto"].Value });

        row.Cells["fullfrom"].Value = null;
        row.Cells["fullto"].Value = today.AddDays(-10);
        Assert.Equal(new object[] { today, today }, new[] { row.Cells["fullfrom"].Value, row.Cells["fullto"].Value });
      }
    }

    // The release code of the user's program, and an activation code of a system with PC
    // code, which the customer's activation list then shows.
    [Fact]
    public void ReleaseAndActivationCodesOfAUser()
    {
      using (var dialog = new DlgKndVerw())
      {
        CtlCustomerEdit edit = OpenUser(dialog, 2, 1);
        var groups = Ui.Field<Dictionary<short, UltraExplorerBarGroup>>(Ui.Field<CtlUserInfo>(edit, "CtlUserInfo"), "_ModuleMainGroups");
        var release = Ui.Field<CtlRelease>((CtlUserModule)groups[1].Tag, "_ReleaseControl");
        Assert.Equal((short)2, Ui.Field<MyComboBox>(release, "Drop_Version").Value);
        Ui.Call(release, "But_CalcReleasecode_Click", release, EventArgs.Empty);
        string code = Ui.Field<MyTextBox>(release, "Txt_ReleaseCode").Text;
        Assert.Matches("^([A-Z2-9]{4}-){3}[A-Z2-9]{4}$", code);
        Assert.Equal(code, dm.Functions.Kundenverwaltung.Customer.GetCustomerUserCode(ECodeMode.UnlockFromServer, 2000, 2, 1, "S-0100", 1, null, 2, "", false, false).Value.Code);

        var activation = Ui.Field<CtlRelease>((CtlUserModule)groups[2].Tag, "_ReleaseControl");
        Ui.Field<MyTextBox>(activation, "Txt_PCCode").Text = "1A2B3C4D";
        Ui.Call(activation, "But_CalcActivationcode_Click", activation, EventArgs.Empty);
        Assert.Matches("^([A-Z2-9]{4}-){3}[A-Z2-9]{4}$", Ui.Field<MyTextBox>(activation, "Txt_ActivationCode").Text);
        List<CustomerActivation> listed = null;
        WhileOpen<DlgKndVerwCustomerActivations>(() => Ui.Call(activation, "But_ShowActivations_Click", activation, EventArgs.Empty),
          activations => listed = Ui.Field<MyGrid>(activations, "Grid_Activations").Rows.Select(r => (CustomerActivation)r.ListObject).ToList());
        Assert.Equal("1A2B3C4D", listed.Single().PCCode);
        Assert.Equal("admin", listed.Single().CreateUser);
      }
    }

    // A user listed in the open customer, whom another operator deleted meanwhile: opening
    // him reports the server's error and opens nothing.
    [Fact]
    public void UserDeletedMeanwhileIsReportedAndNotOpened()
    {
      short lfdnr = dm.Functions.Kundenverwaltung.Customer.SetCustomerUser(2, new CustomerUser()).Value.LfdNr;
      using (var dialog = new DlgKndVerw())
      {
        CtlCustomerEdit edit = OpenUser(dialog, 2, 1);
        Ui.Call(edit, "EB_Main_GroupClick", Ui.Field<UltraExplorerBar>(edit, "EB_Main"), new GroupEventArgs(Ui.Field<UltraExplorerBar>(edit, "EB_Main").Groups["General"]));
        Assert.Equal(EError.NoError, dm.Functions.Kundenverwaltung.Customer.SetCustomerUser(2, new CustomerUser { LfdNr = lfdnr, Deleted = true }).Code);

        Assert.Equal(new[] { "Error" }, Ui.AnsweringMessageBoxes(() => edit.SelectedUser = lfdnr));
        Assert.True(Ui.Field<global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl>(edit, "TPC_Base").Tab.Selected);
      }
    }

    // A trader's sub-module given a key for his customers: navigating to its settings in a
    // user lands on that group's header, just above its settings, below the module list.
    [Fact]
    public void SubModuleSettingsNavigationLandsOnTheirGroup()
    {
      var trader = dm.Functions.Kundenverwaltung.Trader.Traders[2000];
      TraderModuleSub keys = trader.Detail.ModuleSubs.Single(m => m.Module == (short)EModules.KEY);
      keys.KeyDefinitions.Add(new KeyDefinition { ID = (short)EKey.LinkToManual, KeyMode = EKeyMode.CurrentCustomerStep, KeyType = EKeyType.TextBox, EditMode = EEditMode.Input, LengthMax = 100, SortNr = 1 });
      Assert.Equal(EError.NoError, dm.Functions.Kundenverwaltung.Trader.Save(trader).Code);
      try
      {
        using (var dialog = new DlgKndVerw())
        {
          CtlCustomerEdit edit = OpenUser(dialog, 2, 1);
          var modules = Ui.Field<CtlModuleSubs>(Ui.Field<CtlSystemsModules>(Ui.Field<CtlUserInfo>(edit, "CtlUserInfo"), "EB_ModulesSystems"), "moduleSubControl");
          Application.DoEvents();
          UltraExplorerBarGroup settings = modules.Groups[((short)EModules.KEY).ToString()];
          Assert.True(settings.Visible);
          int offset = modules.NavigateToPosition(new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<UltraExplorerBarGroup> { Parent = settings }, 0);
          Assert.InRange(offset, settings.Container.Top - modules.GetGroupHeaderHeight(settings), settings.Container.Top);
        }
      }
      finally
      {
        keys.KeyDefinitions.Clear();
        dm.Functions.Kundenverwaltung.Trader.Save(trader);
      }
    }

    /// <summary>The external systems' grid of the user's program (Catalogue client), in customer 2 opened anew.</summary>
    internal static Grid_SimpleSelect ExternSystems(DlgKndVerw dialog)
    {
      return Ui.Field<Grid_SimpleSelect>(Ui.Field<CtlExtSys>((CtlUserModule)Ui.Field<Dictionary<short, UltraExplorerBarGroup>>(
        Ui.Field<CtlUserInfo>(OpenUser(dialog, 2, 1), "CtlUserInfo"), "_ModuleMainGroups")[1].Tag, "_ExtSysControl"), "externSystemGrid");
    }

    /// <summary>The customer opened from a search of its trader in the dialog, and one of its users.</summary>
    internal static CtlCustomerEdit OpenUser(DlgKndVerw dialog, int ikndnr, short lfdnr)
    {
      dialog.Show();
      Application.DoEvents();
      dialog.SelectedTraderID = 2000;
      dialog.SelectTrader();
      dialog.ExecuteSearch("%", false);
      dialog.OpenDetailTab(Ui.Field<MyGrid>(dialog, "Grid_SearchResults").Rows.Select(r => (CustomerSearchResult)r.ListObject).First(h => h.IKndNr == ikndnr), null);
      Application.DoEvents();
      var edit = Ui.Field<System.Collections.IDictionary>(dialog, "detailTabs").Values.Cast<CtlCustomerEdit>().Single();
      edit.SelectedUser = lfdnr;
      Application.DoEvents();
      return edit;
    }

    /// <summary>The edit control's Save action, as the user clicks it once his change enabled it.</summary>
    internal static void Save(CtlCustomerEdit edit)
    {
      Application.DoEvents();
      Assert.True(edit.SaveButtonStatus);
      var actions = Ui.Field<UltraExplorerBar>(edit, "EB_Actions");
      Assert.Empty(Ui.AnsweringMessageBoxes(() => Ui.Call(edit, "EB_Actions_ItemClick", actions, new ItemEventArgs(actions.Groups["Actions"].Items["Save"]))));
      Assert.False(edit.SaveButtonStatus);
    }

    // The user statistic the customer editor opens charts the open user's hits and
    // exports them per user.
    [Fact]
    public void UserStatisticOfTheEditorChartsAndExportsTheUsersHits()
    {
      string file = Path.Combine(Path.GetTempPath(), "userhits-" + Guid.NewGuid().ToString("N") + ".csv");
      using (var dialog = new DlgKndVerw())
      {
        CtlCustomerEdit edit = OpenUser(dialog, 2, 1);
        var actions = Ui.Field<UltraExplorerBar>(edit, "EB_Actions");
        List<int> counts = null;
        WhileOpen<DlgKndVerwStatistics>(() => Ui.Call(edit, "EB_Actions_ItemClick", actions, new ItemEventArgs(actions.Groups["Actions"].Items["UserStatistic"])), statistics =>
        {
          Ui.Field<MyRadioButton>(statistics, "RB_ByDate").Checked = true;
          Ui.Field<MyDateTimeEditor>(statistics, "DTE_From").DateTime = new DateTime(2026, 12, 1);
          Ui.Field<MyDateTimeEditor>(statistics, "DTE_To").DateTime = new DateTime(2026, 12, 3);
          Ui.Call(statistics, "But_Load_Click", statistics, EventArgs.Empty);
          counts = Ui.Field<List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Hit>>(statistics, "_HitEntries").Select(h => h.Count).ToList();
          SaveAs(Ui.Field<SaveFileDialog>(statistics, "SFD_Export"), file);
          Assert.Equal(new[] { "Information" }, Ui.AnsweringMessageBoxes(() => Ui.Call(statistics, "But_ExportCSV_Click", statistics, EventArgs.Empty)));
        });
        Assert.Equal(new[] { 40, 55, 0 }, counts);
        Assert.Equal(new[] { "\"South Parts Dealer\"", "\"S-0100\"", "\"editor\"", "40", "55", "0" }, File.ReadAllLines(file)[1].Split(';'));
      }
      File.Delete(file);
    }

    /// <summary>Runs open (which shows a modal T) and, once the T is up, inside on it; then closes it.</summary>
    private static void WhileOpen<T>(Action open, Action<T> inside) where T : Form
    {
      Exception failure = null;
      int ticks = 0;
      using (var timer = new Timer { Interval = 50 })
      {
        timer.Tick += (s, e) =>
        {
          T form = Application.OpenForms.OfType<T>().FirstOrDefault();
          if (form == null)
          {
            // Something else came up instead (a message box): it is named and closed.
            if (++ticks == 200)
              foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
              {
                failure = new Exception(other.GetType().Name + ": " + other.Text + " " + string.Join(" | ", other.Controls.Cast<Control>().Select(c => c.Text)));
                other.Close();
              }
            return;
          }
          timer.Stop();
          try { inside(form); }
          catch (Exception ex) { failure = ex; }
          form.Close();
        };
        timer.Start();
        open();
      }
      if (failure != null)
        throw new Exception("inside " + typeof(T).Name, failure);
    }

    /// <summary>Lets the next ShowDialog of the file dialog return OK with the file, as a user choosing it would.</summary>
    private static void SaveAs(SaveFileDialog dialog, string file)
    {
      var timer = new Timer { Interval = 50 };
      timer.Tick += (s, e) =>
      {
        Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
        if (form == null)
          return;
        timer.Dispose();
        // Mono's file dialog: the name typed into its box, then its save button pressed.
        Ui.Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
        Ui.Field<Button>(dialog, "openSaveButton").PerformClick();
      };
      timer.Start();
    }
  }
}

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>Customer management: demo reset, deleting users and customers, the activation limit (a server of their own: they change the seed customers).</summary>
  [Collection("DataModule settings file")]
  public class JobKndVerwSeedChangingTests : IClassFixture<DataModuleFixture>
  {
    private readonly LANVOLIA.DataModule.DataModule dm;

    public JobKndVerwSeedChangingTests(DataModuleFixture fixture)
    {
      dm = Ui.Prepare(fixture.DataModule, true);
    }

    // The search list resets a customer's demo (his activations go); the editor deletes a user,
    // after which the search list deletes his customer.
    [Fact]
    public void DemoIsResetAndUserAndCustomerAreDeleted()
    {
      using (var dialog = new DlgKndVerw())
      {
        dialog.Show();
        Application.DoEvents();
        dialog.SelectedTraderID = 2000;
        dialog.SelectTrader();
        dialog.ExecuteSearch("%", false);
        MyGrid hits = Ui.Field<MyGrid>(dialog, "Grid_SearchResults");
        Assert.Single(dm.Functions.Kundenverwaltung.Customer.GetCustomerActivations(2000, 2, 1, 1).Value.Activations);
        Ui.Click(hits, hits.Rows.First(r => ((CustomerSearchResult)r.ListObject).IKndNr == 2));
        Assert.Equal(new[] { "Attention", "Information" }, Answering(DialogResult.Yes, () => Ui.Call(dialog, "MI_ResetCustomerDemo_Click", dialog, EventArgs.Empty)));
        Assert.Empty(dm.Functions.Kundenverwaltung.Customer.GetCustomerActivations(2000, 2, 1, 1).Value.Activations);

        dialog.OpenDetailTab(hits.Rows.Select(r => (CustomerSearchResult)r.ListObject).First(h => h.IKndNr == 3), null);
        Application.DoEvents();
        var edit = Ui.Field<System.Collections.IDictionary>(dialog, "detailTabs").Values.Cast<CtlCustomerEdit>().Single();
        edit.SelectedUser = 1;
        Application.DoEvents();
        var actions = Ui.Field<UltraExplorerBar>(edit, "EB_Actions");
        Assert.Equal(new[] { "Delete" }, Answering(DialogResult.OK, () => Ui.Call(edit, "EB_Actions_ItemClick", actions, new ItemEventArgs(actions.Groups["Actions"].Items["Delete"]))));
        Assert.Equal(new short?[] { -1 }, dm.Functions.Kundenverwaltung.Customer.GetCustomer(3).Value.Users.Select(u => u.LfdNr));

        Ui.Click(hits, hits.Rows.First(r => ((CustomerSearchResult)r.ListObject).IKndNr == 3));
        Assert.Equal(new[] { "Attention", "Information" }, Answering(DialogResult.Yes, () => Ui.Call(dialog, "MI_DeleteCustomer_Click", dialog, EventArgs.Empty)));
        Assert.DoesNotContain(3, hits.Rows.Select(r => ((CustomerSearchResult)r.ListObject).IKndNr));
        Assert.Contains(2, hits.Rows.Select(r => ((CustomerSearchResult)r.ListObject).IKndNr));
        Assert.Empty(Ui.Field<System.Collections.IDictionary>(dialog, "detailTabs"));
        Assert.NotEqual(EError.None, dm.Functions.Kundenverwaltung.Customer.GetCustomer(3).Code);
      }
    }

    // Beyond the server's activation limit a code is given only once the user confirms.
    [Fact]
    public void ActivationBeyondTheLimitNeedsConfirmation()
    {
      using (var dialog = new DlgKndVerw())
      {
        CtlCustomerEdit edit = JobKndVerwUserTests.OpenUser(dialog, 2, 1);
        var program = (CtlUserModule)Ui.Field<Dictionary<short, UltraExplorerBarGroup>>(Ui.Field<CtlUserInfo>(edit, "CtlUserInfo"), "_ModuleMainGroups")[2].Tag;
        var release = Ui.Field<CtlRelease>(program, "_ReleaseControl");
        MyTextBox code = Ui.Field<MyTextBox>(release, "Txt_ActivationCode");
        for (int i = 1; i <= 3; i++)
        {
          Ui.Field<MyTextBox>(release, "Txt_PCCode").Text = "AB" + i;
          Assert.Empty(Answering(DialogResult.No, () => Ui.Call(release, "But_CalcActivationcode_Click", release, EventArgs.Empty)));
        }
        Ui.Field<MyTextBox>(release, "Txt_PCCode").Text = "AB4";
        Assert.Equal(new[] { "Information" }, Answering(DialogResult.No, () => Ui.Call(release, "But_CalcActivationcode_Click", release, EventArgs.Empty)));
        Assert.Equal("", code.Text);
        Assert.Equal(new[] { "Information" }, Answering(DialogResult.Yes, () => Ui.Call(release, "But_CalcActivationcode_Click", release, EventArgs.Empty)));
        Assert.NotEqual("", code.Text);
        Assert.Equal(4, dm.Functions.Kundenverwaltung.Customer.GetCustomerActivations(2000, 2, 2, 2).Value.Activations.Count);
      }
    }

    // A new customer saved from its own tab, then its first user, which the editor offers
    // with the customer number as user name.
    [Fact]
    public void NewCustomerIsSavedWithItsFirstUser()
    {
      using (var dialog = new DlgKndVerw())
      {
        dialog.Show();
        Application.DoEvents();
        dialog.SelectedTraderID = 2000;
        dialog.SelectTrader();
        Ui.Call(dialog, "MI_CreateCustomer_Click", dialog, EventArgs.Empty);
        Application.DoEvents();
        var edit = Ui.Field<System.Collections.IDictionary>(dialog, "detailTabs").Values.Cast<CtlCustomerEdit>().Single();
        Ui.Field<MyTextBox>(Ui.Field<CtlBaseInfo>(edit, "CtlBaseInfo"), "Txt_CustomerNo").Text = "S-0300";
        var actions = Ui.Field<UltraExplorerBar>(edit, "EB_Actions");
        Assert.True(edit.SaveButtonStatus);
        Assert.Equal(new[] { "New user" }, Answering(DialogResult.Yes, () => Ui.Call(edit, "EB_Actions_ItemClick", actions, new ItemEventArgs(actions.Groups["Actions"].Items["Save"]))));
        int ikndnr = edit.CurrentIKndNr.Value;

        var systems = Ui.Field<MyGrid>(Ui.Field<CtlSystemsModules>(Ui.Field<CtlUserInfo>(edit, "CtlUserInfo"), "EB_ModulesSystems"), "moduleMainGrid");
        Assert.True(systems.EditMode);
        systems.Rows.Single(r => ((ModuleMain)r.ListObject).ID == 1).Cells["selected"].Value = true;
        Assert.Empty(Answering(DialogResult.OK, () => Ui.Call(edit, "EB_Actions_ItemClick", actions, new ItemEventArgs(actions.Groups["Actions"].Items["Save"]))));

        CustomerUser user = dm.Functions.Kundenverwaltung.Customer.GetCustomer(ikndnr).Value.Users.Single(u => u.LfdNr != -1);
        Assert.Equal("S-0300", user.GetModuleMain(-1).GetKeySetting(1).Value);
        Assert.NotNull(user.GetModuleMain(1));
      }
    }

    // The editor's delete of a customer, first cancelled: the search list keeps him; then
    // confirmed: the list drops him.
    [Fact]
    public void CustomerLeavesTheSearchListOnlyWhenTheEditorDeletesHim()
    {
      int ikndnr = dm.Functions.Kundenverwaltung.Customer.SetCustomer(new Customer { Trader = 2000, CustomerNo = "S-0400" }).Value.IKndNr;
      using (var dialog = new DlgKndVerw())
      {
        dialog.Show();
        Application.DoEvents();
        dialog.SelectedTraderID = 2000;
        dialog.SelectTrader();
        dialog.ExecuteSearch("%", false);
        var listed = Ui.Field<List<CustomerSearchResult>>(dialog, "customerSearchResults");
        dialog.OpenDetailTab(listed.First(h => h.IKndNr == ikndnr), null);
        Application.DoEvents();
        var edit = Ui.Field<System.Collections.IDictionary>(dialog, "detailTabs").Values.Cast<CtlCustomerEdit>().Single();
        var actions = Ui.Field<UltraExplorerBar>(edit, "EB_Actions");
        Assert.Equal(new[] { "Delete" }, Answering(DialogResult.Cancel, () => Ui.Call(edit, "EB_Actions_ItemClick", actions, new ItemEventArgs(actions.Groups["Actions"].Items["Delete"]))));
        Assert.Contains(ikndnr, listed.Select(h => h.IKndNr));

        Assert.Equal(new[] { "Delete" }, Answering(DialogResult.OK, () => Ui.Call(edit, "EB_Actions_ItemClick", actions, new ItemEventArgs(actions.Groups["Actions"].Items["Delete"]))));
        Assert.DoesNotContain(ikndnr, listed.Select(h => h.IKndNr));
        Assert.Empty(Ui.Field<System.Collections.IDictionary>(dialog, "detailTabs"));
      }
    }

    /// <summary>Runs the action and answers every message box it shows with the button of that result (else OK); gives their captions.</summary>
    private static List<string> Answering(DialogResult answer, Action action)
    {
      var captions = new List<string>();
      using (var timer = new Timer { Interval = 50 })
      {
        timer.Tick += (s, e) =>
        {
          foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
          {
            captions.Add(box.Text);
            List<Button> buttons = box.Controls.OfType<Button>().ToList();
            // Mono's boxes name their buttons after the results (Yes, No, OK ...).
            (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == answer.ToString()) ?? buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "OK") ?? buttons.First()).PerformClick();
          }
        };
        timer.Start();
        action();
      }
      return captions;
    }
  }
}
