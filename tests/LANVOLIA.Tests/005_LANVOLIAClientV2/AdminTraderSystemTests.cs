/*
 * Tests for the trader administration dialog that edit the parts of a trader and check what the
 * server stores. Each test opens the dialog, clicks a trader row through the grid's inner
 * DataGridView, and picks a tab; SystemPage then goes on to a page of main module 1. Private
 * fields are reached by reflection through Ui.Field, and button handlers are called through
 * Ui.Call. Modal dialogs that a call opens are handled by a callback, and Save requires a NONE
 * result with no message box shown. Results are then read back with GetTraderDetail, so they come
 * from the server rather than from the controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2.Dialogs.Admin;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls;
using LANVOLIA.Client.V2.UserControls.Admin;
using LANVOLIA.Client.V2.UserControls.KndVerw;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.Tests.LANVOLIADataModule;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>
  /// The parts of a trader beyond its general data: roles, users, module keys, extern
  /// systems and add-ons, each edited in the trader detail of DlgAdminTrader and saved with the trader.
  /// </summary>
  [Collection("DataModule settings file")]
  public class AdminTraderSystemTests : IClassFixture<DataModuleFixture>
  {
    /// <summary>
    /// The shared fixture's DataModule; Prepare also installs it as MainAppTemp's, so dialogs built
    /// in these tests use it.
    /// </summary>
    private readonly LANVOLIA.DataModule.DataModule dm;

    public AdminTraderSystemTests(DataModuleFixture fixture)
    {
      // True loads the customer-management master data when any of it is missing, which the add-on
      // test reads for tab names.
      dm = Ui.Prepare(fixture.DataModule, true);
    }

    /// <summary>Opens the trader administration with the trader picked in its list and the given tab shown.</summary>
    internal static CtlAdminTrader_TraderDetail Open(DlgAdminTrader dialog, int trader, string tab)
    {
      dialog.Show();
      // The pump lets the dialog's load fill the trader grid before its rows are searched.
      Application.DoEvents();
      var detail = Ui.Field<CtlAdminTrader_TraderDetail>(dialog, "Ctl_Detail");
      MyGrid traders = Ui.Field<MyGrid>(dialog, "Grid_Trader");
      // First throws if the trader ID is not listed; the click is sent as mouse down, up and click
      // on the first visible cell.
      Ui.Click(traders, traders.Rows.First(r => ((Trader)r.ListObject).ID == trader));
      // Shows that the click really reached the detail before a tab is changed.
      Assert.Equal(trader, detail.TraderID);
      // The tab is chosen through its page control's Tab, not by position, so reordering tabs does
      // not break it.
      Ui.Field<MyTabControl>(detail, "TC_Main").SelectedTab = Ui.Field<MyTabPageControl>(detail, tab).Tab;
      Application.DoEvents();
      return detail;
    }

    /// <summary>Shows the given page of the trader's first main module and returns its control.</summary>
    private static T SystemPage<T>(CtlAdminTrader_TraderDetail detail, string page, string control) where T : Control
    {
      // The dictionary is keyed by main module number; indexing with 1 throws KeyNotFoundException
      // if the trader has no module 1.
      var tab = Ui.Field<Dictionary<short, global::Infragistics.Win.UltraWinTabControl.UltraTab>>(detail, "_ModuleMainTabs")[1];
      Ui.Field<MyTabControl>(detail, "TC_Main").SelectedTab = tab;
      // The module tab's Tag carries its system control; the inner tab control is a field of that
      // control, not of the detail.
      var system = (CtlAdminTrader_TraderDetailSystem)tab.Tag;
      Ui.Field<MyTabControl>(system, "TC_Main").SelectedTab = Ui.Field<MyTabPageControl>(system, page).Tab;
      Application.DoEvents();
      // A field of another type than T throws InvalidCastException here.
      return Ui.Field<T>(system, control);
    }

    private static void Save(CtlAdminTrader_TraderDetail detail)
    {
      // A 50 ms timer closes every message box that Save shows and collects its caption, so a test
      // cannot hang on one; an empty list means none appeared.
      Assert.Empty(Ui.AnsweringMessageBoxes(() => Assert.Equal(MyUserControl.ESaveError.NONE, detail.Save(false))));
    }

    /// <summary>A double click on a row, as the user makes it.</summary>
    private static void DoubleClick(global::Infragistics.Win.UltraWinGrid.UltraGrid grid, global::Infragistics.Win.UltraWinGrid.UltraGridRow row)
    {
      DataGridView view = grid.Controls.OfType<DataGridView>().Single();
      // The first visible column in display order, the one a user would hit first.
      int column = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().Index;
      // The protected OnCellDoubleClick is reached by reflection. The row's VisibleIndex is used
      // as the view's row index.
      typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
        .Invoke(view, new object[] { new DataGridViewCellEventArgs(column, row.VisibleIndex) });
      // Lets the handlers started by the event finish before the test reads the grids.
      Application.DoEvents();
    }

    /// <summary>A click on the cell's button, as the user makes it.</summary>
    private static void ClickCellButton(global::Infragistics.Win.UltraWinGrid.UltraGrid grid, global::Infragistics.Win.UltraWinGrid.UltraGridRow row, string column)
    {
      DataGridView view = grid.Controls.OfType<DataGridView>().Single();
      // OnCellContentClick is what a button cell raises; Columns[column] is null for an unknown
      // name, which fails with a NullReferenceException.
      typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
        .Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns[column].Index, row.VisibleIndex) });
      Application.DoEvents();
    }

    // A module's key is defined in the module's properties dialog (opened from the systems tab),
    // given a value and saved with the trader.
    [Fact]
    public void ModuleKeyDefinedAndSetIsSavedWithTheTrader()
    {
      using (var dialog = new DlgAdminTrader())
      {
        // Trader 1000 opens on the systems tab, whose module grid holds the properties buttons.
        var detail = Open(dialog, 1000, "TPC_System");
        var systems = Ui.Field<CtlAdminTrader_TraderDetailSystems>(detail, "Ctl_Systems");
        MyGrid modules = Ui.Field<MyGrid>(systems, "Grid_ModuleSub");
        short module = (short)EModules.MarginTool, key = (short)EKey.MarginToolStartLink;
        // The handler is called for each form that opens: the keys dialog gets a new trader key
        // and a value, and the key-definition dialog that follows is given a maximum length.
        var texts = JobLoginTests.Modal(() => ClickCellButton(modules, modules.Rows.First(r => ((LANVOLIA.KndVerw.V3.Datatypes.MasterData.ModuleSub)r.ListObject).ID == module), "but_moduleproperties"), form =>
        {
          if (form is DlgAdminTraderModuleKeys)
          {
            var keys = Ui.Field<CtlAdminTrader_TraderDetailSystemKeys>(form, "TD_Keys");
            Ui.Call(keys, "But_NewTraderKey_Click", keys, EventArgs.Empty);
            var trader = Ui.Field<global::Infragistics.Win.UltraWinGrid.UltraGrid>(keys, "Grid_Trader");
            // Single requires exactly one row for the key; its value cell is set as a user would
            // type it.
            trader.Rows.Single(r => ((LANVOLIA.KndVerw.V3.Datatypes.MasterData.KeyDefinition)r.ListObject).ID == key).Cells["value"].Value = "http://margin.example/";
            Ui.Call(form, "But_Save_Click", form, EventArgs.Empty);
          }
          else if (form is DlgAdminTraderKeyDefinition)
          {
            Ui.Field<MyTextBox>(form, "Txt_TextBox_LengthMax").Text = "120";
            Ui.Call(form, "But_Save_Click", form, EventArgs.Empty);
            // The definition being saved must be the key chosen above.
            Assert.Equal(key, ((DlgAdminTraderKeyDefinition)form).KeyDefinition.ID);
          }
        });
        // No texts were collected while the dialogs ran.
        Assert.Empty(texts);
        // MustSave is true only once the detail holds unsaved changes, which Save then writes.
        Assert.True(detail.MustSave);
        Save(detail);

        TraderModuleSub saved = dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(1000).Value.ModuleSubs.Single(m => m.Module == module);
        // The module must end up with exactly this one key definition, with its value stored in
        // KeySettings.
        Assert.Equal(new[] { key }, saved.KeyDefinitions.Select(k => k.ID));
        Assert.Equal(120, saved.KeyDefinitions[0].LengthMax);
        Assert.Equal("http://margin.example/", saved.KeySettings.Single(k => k.Key == key).Value);
      }
    }

    // A key of a main module (system) the trader has a value of is shown with the module's
    // definition, changed in the system's key tab and saved with the trader.
    [Fact]
    public void SystemKeyChangedIsSavedWithTheTrader()
    {
      using (var dialog = new DlgAdminTrader())
      {
        // The general tab is enough, since SystemPage switches to the module tab itself.
        var detail = Open(dialog, 1000, "TPC_General");
        var keys = Ui.Field<global::Infragistics.Win.UltraWinGrid.UltraGrid>(SystemPage<CtlAdminTrader_TraderDetailSystemKeys>(detail, "TPC_Keys", "Ctl_Keys"), "Grid_Trader");
        var manual = keys.Rows.Single(r => ((LANVOLIA.KndVerw.V3.Datatypes.MasterData.KeyDefinition)r.ListObject).ID == (short)EKey.LinkToManual);
        // Checks the value the trader holds before the change, so that the later value is known to
        // be new.
        Assert.Equal("about:blank", manual.Cells["value"].Value);
        manual.Cells["value"].Value = "http://manual.example/";
        Assert.True(detail.MustSave);
        Save(detail);

        TraderModuleMain saved = dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(1000).Value.ModuleMains.Single(m => m.Module == 1);
        // The definition is stored at trader level and not only as the module's definition.
        Assert.Contains(saved.KeyDefinitions, k => k.ID == (short)EKey.LinkToManual && k.KeyMode == EKeyMode.Trader);
        Assert.Equal("http://manual.example/", saved.KeySettings.Single(k => k.Key == (short)EKey.LinkToManual).Value);
      }
    }

    // A trader key of a system edited in its definition dialog (opened with the row's edit
    // button) stays a trader key when saved.
    [Fact]
    public void SystemKeyEditedInItsDefinitionStaysATraderKey()
    {
      using (var dialog = new DlgAdminTrader())
      {
        var detail = Open(dialog, 1000, "TPC_General");
        var keys = Ui.Field<global::Infragistics.Win.UltraWinGrid.UltraGrid>(SystemPage<CtlAdminTrader_TraderDetailSystemKeys>(detail, "TPC_Keys", "Ctl_Keys"), "Grid_Trader");
        var manual = keys.Rows.Single(r => ((LANVOLIA.KndVerw.V3.Datatypes.MasterData.KeyDefinition)r.ListObject).ID == (short)EKey.LinkToManual);
        // The definition dialog opened by the row's edit button is saved unchanged, and no message
        // may appear.
        Assert.Empty(JobLoginTests.Modal(() => ClickCellButton(keys, manual, "but_edit"), form => Ui.Call(form, "But_Save_Click", form, EventArgs.Empty)));
        // The in-memory definition must still be a trader key before anything is saved.
        Assert.Equal(EKeyMode.Trader, ((LANVOLIA.KndVerw.V3.Datatypes.MasterData.KeyDefinition)manual.ListObject).KeyMode);
        Save(detail);

        TraderModuleMain saved = dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(1000).Value.ModuleMains.Single(m => m.Module == 1);
        Assert.Equal(EKeyMode.Trader, saved.KeyDefinitions.Single(k => k.ID == (short)EKey.LinkToManual).KeyMode);
      }
    }

    // A new extern system of a main module (its number from the server, its type and name from
    // the base-info dialog) gets a key value, is made available, is translated (the translation
    // dialog shows its Save button) and is saved with the trader; the system it had stays.
    [Fact]
    public void NewExternSystemIsSavedWithItsKeyAndTranslation()
    {
      using (var dialog = new DlgAdminTrader())
      {
        var detail = Open(dialog, 2000, "TPC_General");
        var extern_ = SystemPage<CtlAdminTrader_TraderDetailSystemExternSystem>(detail, "TPC_ExtSys", "Ctl_ExternSystems");
        // Only the description is filled, and the type is left as the dialog offers it; the stored
        // type is checked as "1" further down.
        Assert.Empty(JobLoginTests.Modal(() => Ui.Call(extern_, "But_New_Click", extern_, EventArgs.Empty), form =>
        {
          Ui.Field<MyTextBox>(form, "DescriptionTextbox").Text = "Web shop North";
          Ui.Call(form, "But_OK_Click", form, EventArgs.Empty);
        }));
        // The keys control of the extern system page now shows the keys of the new system.
        var keys = Ui.Field<global::Infragistics.Win.UltraWinGrid.UltraGrid>(Ui.Field<CtlAdminTrader_TraderDetailSystemKeys>(extern_, "Ctl_Keys"), "Grid_Trader");
        var url = keys.Rows.Single(r => ((LANVOLIA.KndVerw.V3.Datatypes.MasterData.KeyDefinition)r.ListObject).ID == (short)EKey.WebService_URL);
        // The definition is labelled with the key's own name.
        Assert.Equal("WebService_URL", ((LANVOLIA.KndVerw.V3.Datatypes.MasterData.KeyDefinition)url.ListObject).Bez);
        url.Cells["value"].Value = "http://shop.example/";
        Ui.Field<MyCheckBox>(extern_, "CB_Available").Checked = true;
        // Both locals are filled inside the translation dialog's handler and checked after it
        // closes.
        short language = 0;
        bool shown = false;
        Assert.Empty(JobLoginTests.Modal(() => Ui.Call(extern_, "TranslateMenuItem_Click", extern_, EventArgs.Empty), form =>
        {
          var grid = Ui.Field<TranslationGrid>(form, "Grid_Translations");
          // The first row's language number is kept so that the stored translation can be looked
          // up by it.
          language = Convert.ToInt16(grid.Rows[0].Cells["SprachNr"].Value);
          grid.Rows[0].Cells["TextColumn"].Value = "Webshop Nord";
          // Bounds are in the panel's coordinates, so the button counts as shown only if it lies
          // fully inside the panel's client area.
          shown = Ui.Field<Panel>(form, "Pan_Buttons").ClientRectangle.Contains(Ui.Field<MyButton>(form, "But_Save").Bounds);
          Ui.Call(form, "But_Save_Click", form, EventArgs.Empty);
        }));
        Assert.True(shown);
        Assert.True(detail.MustSave);
        Save(detail);

        TraderModuleMain saved = dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(2000).Value.ModuleMains.Single(m => m.Module == 1);
        // The system the trader already had, number 1, must survive the save.
        Assert.Contains(saved.ExternSystems, s => s.System == 1);
        TraderModuleMainExternSystem added = saved.ExternSystems.Single(s => s.Bez == "Web shop North");
        // The server numbers the new system above the existing one.
        Assert.True(added.System > 1);
        Assert.Equal("Webshop Nord", added.ExternSystemTranslation[language].Text);
        // Settings are matched to the system by its number, not by its name.
        TraderModuleMainExternSystemSetting setting = saved.ExternSystemSettings.Single(s => s.System == added.System);
        Assert.True(setting.Available);
        Assert.Equal("http://shop.example/", setting.GetKeySetting((short)EKey.WebService_URL).Value);
        Assert.Equal("1", setting.GetKeySetting((short)EKey.ExternalSystemType).Value);
      }
    }

    // Customer management offers users the extern systems whose key 195 is ticked: a trader Save
    // keeps it on the seed's system, and a new system given it (available, read-only) is offered too.
    [Fact]
    public void ExternSystemsWithKey195StayOfferedToUsersAfterATraderSave()
    {
      short key = (short)EKey.CancelExternalSystemRestriction;
      using (var dialog = new DlgAdminTrader())
      {
        var detail = Open(dialog, 2000, "TPC_General");
        var extern_ = SystemPage<CtlAdminTrader_TraderDetailSystemExternSystem>(detail, "TPC_ExtSys", "Ctl_ExternSystems");
        MyGrid systems = Ui.Field<MyGrid>(extern_, "Grid_Systems");
        // Selecting system 1 first means the new system is added while another row is selected.
        Ui.Click(systems, systems.Rows.Single(r => ((TraderModuleMainExternSystem)r.ListObject).System == 1));
        Assert.Empty(JobLoginTests.Modal(() => Ui.Call(extern_, "But_New_Click", extern_, EventArgs.Empty), form =>
        {
          Ui.Field<MyTextBox>(form, "DescriptionTextbox").Text = "S2";
          Ui.Call(form, "But_OK_Click", form, EventArgs.Empty);
        }));
        var keys = Ui.Field<global::Infragistics.Win.UltraWinGrid.UltraGrid>(Ui.Field<CtlAdminTrader_TraderDetailSystemKeys>(extern_, "Ctl_Keys"), "Grid_Trader");
        // This key is a yes or no value, so the cell takes a bool.
        keys.Rows.Single(r => ((LANVOLIA.KndVerw.V3.Datatypes.MasterData.KeyDefinition)r.ListObject).ID == key).Cells["value"].Value = true;
        Ui.Field<MyCheckBox>(extern_, "CB_Available").Checked = true;
        Ui.Field<MyComboBox>(extern_, "Drop_EditMode").Value = EEditMode.Ro;
        // Save runs inside the using block; the new number is read back only after the dialog is
        // disposed.
        Save(detail);
      }
      // Single requires exactly one system named S2 after the save.
      int added = dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(2000).Value.ModuleMains.Single(m => m.Module == 1).ExternSystems.Single(s => s.Bez == "S2").System;
      using (var dialog = new LANVOLIA.Client.V2.Dialogs.KndVerw.DlgKndVerw())
      {
        Grid_SimpleSelect offered = JobKndVerwUserTests.ExternSystems(dialog);
        // Hidden rows are not offered, so only visible ones count; sorting makes the check
        // independent of row order.
        Assert.Equal(new[] { 1, added }, offered.Rows.Where(r => !r.Hidden).Select(r => ((Grid_SimpleSelect.SimpleSelectValue)r.ListObject).Value).OrderBy(v => v));
      }
    }

    // After a trader Save, Customer management of the same session builds the trader's user with
    // the server's detail: his Save keeps his name and does not fail.
    [Fact]
    public void CustomerUserIsSavedAfterATraderSaveInTheSameSession()
    {
      using (var dialog = new DlgAdminTrader())
        Save(Open(dialog, 2000, "TPC_General"));
      // The user's name is read before customer management opens so that it can be compared after.
      string name = dm.Functions.Kundenverwaltung.Customer.GetCustomerUserData(2, 1).Value.GetModuleMain(-1).GetKeySetting(1).Value;
      using (var dialog = new LANVOLIA.Client.V2.Dialogs.KndVerw.DlgKndVerw())
      {
        JobKndVerwUserTests.ExternSystems(dialog).Rows.Single(r => ((Grid_SimpleSelect.SimpleSelectValue)r.ListObject).Value == 1).Cells["selected"].Value = true;
        // Single requires exactly one open customer edit control in the dialog's detail tabs.
        JobKndVerwUserTests.Save(Ui.Field<System.Collections.IDictionary>(dialog, "detailTabs").Values.Cast<CtlCustomerEdit>().Single());
      }
      // The same value as before shows that the user's save kept his name.
      Assert.Equal(name, dm.Functions.Kundenverwaltung.Customer.GetCustomerUserData(2, 1).Value.GetModuleMain(-1).GetKeySetting(1).Value);
    }

    // Editing an extern system shows the type it was given.
    [Fact]
    public void ExternSystemEditedShowsItsType()
    {
      using (var dialog = new DlgAdminTrader())
      {
        var detail = Open(dialog, 2000, "TPC_General");
        var extern_ = SystemPage<CtlAdminTrader_TraderDetailSystemExternSystem>(detail, "TPC_ExtSys", "Ctl_ExternSystems");
        Assert.Empty(JobLoginTests.Modal(() => Ui.Call(extern_, "But_New_Click", extern_, EventArgs.Empty), form =>
        {
          // Type 2 is set as a short, the type the check below compares against.
          Ui.Field<MyComboBox>(form, "ExternSystemTypeComboBox").Value = (short)2;
          Ui.Field<MyTextBox>(form, "DescriptionTextbox").Text = "Web shop South";
          Ui.Call(form, "But_OK_Click", form, EventArgs.Empty);
        }));
        short? shown = null;
        // Change opens the base-info dialog again; its type is captured and the dialog closed
        // without saving.
        Assert.Empty(JobLoginTests.Modal(() => Ui.Call(extern_, "But_Change_Click", extern_, EventArgs.Empty), form =>
        {
          shown = ((LANVOLIA.Client.V2.Dialogs.ExternSystemBaseInfoEditDialog)form).ExternSystemType;
          form.Close();
        }));
        // Shown stays null if no base-info dialog opened, so the check also fails in that case.
        Assert.Equal((short)2, shown);
      }
    }

    // The trader's add-on of a main module gets its settings (how many keys may be chosen, and
    // one key offered and preset) and they are saved with the trader.
    [Fact]
    public void AddOnSettingsOfAModuleAreSavedWithTheTrader()
    {
      using (var dialog = new DlgAdminTrader())
      {
        var detail = Open(dialog, 2000, "TPC_General");
        var addOns = SystemPage<CtlAdminTrader_TraderAddOns>(detail, "TPC_AddOns", "CtlTraderAddOns");
        short catalogues = (short)LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn.EAddOn.Catalogues;
        // The add-on's tab is found by its text, which must equal the master data name; Single
        // throws if none or several match.
        var addOnTab = addOns.Tabs.Cast<global::Infragistics.Win.UltraWinTabControl.UltraTab>().Single(t => t.Text == dm.Functions.Kundenverwaltung.MasterData.AddOns[catalogues].Bez);
        addOns.SelectedTab = addOnTab;
        Application.DoEvents();
        // The tab's Tag carries the add-on's own control with its settings.
        var addOn = (CtlAdminTrader_TraderDetailSystemAddOn)addOnTab.Tag;
        Ui.Field<MyComboBox>(addOn, "Drop_DefaultType").Value = EDefaultType.Multi;
        // Key 1's row gets visible, selected, default and edit mode, which are all read back
        // below.
        var row = Ui.Field<MyGrid>(addOn, "Grid_Keys").Rows.Single(r => ((TraderModuleAddOnKey)r.ListObject).Key == 1);
        row.Cells["visible"].Value = true;
        row.Cells["selected"].Value = EDefaultType.Yes;
        row.Cells["default"].Value = EDefaultType.Yes;
        row.Cells["editmode"].Value = EEditMode.Rw;
        Assert.True(detail.MustSave);
        Save(detail);

        // After the save the module must hold exactly one add-on setting.
        TraderModuleAddOnSetting saved = dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(2000).Value.ModuleMains.Single(m => m.Module == 1).AddOnSettings.Single();
        Assert.Equal(catalogues, saved.AddOn);
        Assert.Equal(EDefaultType.Multi, saved.DefaultType);
        TraderModuleAddOnSettingKey key = saved.KeySettings.Single(k => k.Key == 1);
        Assert.Equal(EDefaultType.Yes, key.SelectedType);
        Assert.Equal(EDefaultType.Yes, key.DefaultType);
        Assert.Equal(EEditMode.Rw, key.EditMode);
      }
    }

    // The customer export opened from the trader administration writes the customers the
    // chosen search finds at the chosen trader.
    [Fact]
    public void CustomerExportFromTheTraderAdministrationWritesTheFoundCustomers()
    {
      // A fresh GUID in the name keeps runs from writing to the same file in the temp folder.
      string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "adm-export-" + Guid.NewGuid().ToString("N") + ".csv");
      using (var dialog = new DlgAdminTrader())
      {
        dialog.Show();
        Application.DoEvents();
        // The handler picks trader 2000, search 2, the text and the file, runs the export and
        // closes the dialog.
        var texts = JobLoginTests.Modal(() => Ui.Call(dialog, "But_KndVerwExport_Click", dialog, EventArgs.Empty), form =>
        {
          var traders = Ui.Field<ComboBox>(form, "Drop_Trader");
          traders.SelectedItem = traders.Items.Cast<Trader>().Single(t => t.ID == 2000);
          var searches = Ui.Field<ComboBox>(form, "Drop_Search");
          searches.SelectedItem = searches.Items.Cast<LANVOLIA.KndVerw.V3.Datatypes.MasterData.Search>().Single(s => s.ID == 2);
          Ui.Field<TextBox>(form, "Txt_Text").Text = "*Garage*";
          Ui.Field<TextBox>(form, "Txt_File").Text = file;
          Ui.Call(form, "But_Export_Click", form, EventArgs.Empty);
          form.Close();
        });
        // The export must give exactly one text.
        Assert.Single(texts);
      }
      // The file is deleted even when a check fails; File.Delete does not throw when the file is
      // missing.
      try
      {
        string[] lines = System.IO.File.ReadAllLines(file);
        // One header line and two customers; the lines after the header are sorted, so the
        // export's order does not matter.
        Assert.Equal(3, lines.Length);
        Assert.Equal(new[] { "South Parts Dealer;Garage Hill;S-0100;Opens at 7", "South Parts Dealer;Garage Lake;S-0200;" }, lines.Skip(1).OrderBy(l => l));
      }
      finally
      {
        System.IO.File.Delete(file);
      }
    }

    // A new role (its number from the server) with a system and a module of the trader is
    // applied and saved with the trader.
    [Fact]
    public void NewRoleIsSavedWithTheTrader()
    {
      using (var dialog = new DlgAdminTrader())
      {
        var detail = Open(dialog, 1000, "TPC_Roles");
        var roles = Ui.Field<CtlAdminTrader_TraderDetailSystemRoles>(detail, "Ctl_Roles");
        // New starts an empty role in the editor fields, which are filled next.
        Ui.Call(roles, "MI_New_Click", roles, EventArgs.Empty);
        Ui.Field<MyTextBox>(roles, "Txt_RoleName").Text = "Buyer";
        Ui.Field<MyComboBox>(roles, "Drop_EditMode").Value = EEditMode.Ro;
        // First takes the row of system 1 in the systems selection grid.
        Ui.Field<Grid_SimpleSelect>(roles, "Grid_Systems").Rows.First(r => ((Grid_SimpleSelect.SimpleSelectValue)r.ListObject).Value == 1).Cells["selected"].Value = true;
        short module = (short)EModules.Stammdaten;
        Ui.Field<Grid_SimpleSelect>(roles, "Grid_Modules").Rows.First(r => ((Grid_SimpleSelect.SimpleSelectValue)r.ListObject).Value == module).Cells["selected"].Value = true;
        // Apply moves the role into the trader's detail; it reaches the server only through Save.
        Ui.Call(roles, "But_Apply_Click", roles, EventArgs.Empty);
        Assert.True(detail.MustSave);
        Save(detail);

        TraderRole role = dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(1000).Value.Roles.Single(r => r.Bez == "Buyer");
        // A number other than 1 shows that the server numbered the new role.
        Assert.NotEqual(1, role.Role);
        Assert.Equal(new short[] { 1 }, role.ModuleMains);
        Assert.Equal(new[] { module }, role.ModuleSubs);
        Assert.Equal(EEditMode.Ro, role.EditMode);
        // The existing Administrator role must survive the save.
        Assert.Contains(dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(1000).Value.Roles, r => r.Bez == "Administrator");
      }
    }

    // Delete in the roles' menu after New, with no role picked, deletes nothing.
    [Fact]
    public void RoleDeleteWithNoRolePickedDeletesNothing()
    {
      using (var dialog = new DlgAdminTrader())
      {
        var detail = Open(dialog, 1000, "TPC_Roles");
        var roles = Ui.Field<CtlAdminTrader_TraderDetailSystemRoles>(detail, "Ctl_Roles");
        MyGrid grid = Ui.Field<MyGrid>(roles, "Grid_Roles");
        // Row count before New, to compare after the delete.
        int count = grid.Rows.Count;
        Ui.Call(roles, "MI_New_Click", roles, EventArgs.Empty);
        // The confirmation is answered Yes, yet with no role picked no row may be removed.
        Assert.Empty(JobLoginTests.Modal(() => Ui.Call(roles, "MI_Delete_Click", roles, EventArgs.Empty), answer: DialogResult.Yes));
        Assert.Equal(count, grid.Rows.Count);
      }
    }

    // The roles tab stays open while other traders are picked; the role names' column is made
    // as narrow as the new trader's names (it closed the program once).
    [Fact]
    public void RolesStayShownWhileOtherTradersArePicked()
    {
      using (var dialog = new DlgAdminTrader())
      {
        var detail = Open(dialog, 1000, "TPC_Roles");
        MyGrid traders = Ui.Field<MyGrid>(dialog, "Grid_Trader");
        // Each click keeps the roles tab shown and must move the detail to the new trader.
        foreach (int trader in new[] { 3000, 2000 })
        {
          Ui.Click(traders, traders.Rows.First(r => ((Trader)r.ListObject).ID == trader));
          Assert.Equal(trader, detail.TraderID);
        }
      }
    }

    // A user is taken from the trader and another given to it by double clicks in the two lists.
    [Fact]
    public void UsersAssignedAndRemovedAreSaved()
    {
      using (var dialog = new DlgAdminTrader())
      {
        var detail = Open(dialog, 2000, "TPC_User");
        var users = Ui.Field<CtlAssign_User>(detail, "Ctl_Users");
        MyGrid assigned = Ui.Field<MyGrid>(users, "Grid_Assigned"), unassigned = Ui.Field<MyGrid>(users, "Grid_UAssigned");
        // Hidden rows are skipped, as a user cannot double-click them; user 1 is taken out of the
        // assigned list.
        DoubleClick(assigned, assigned.Rows.First(r => !r.Hidden && ((LANVOLIA.KndVerw.V3.Datatypes.Customer.LANVOLIAUser)r.ListObject).IKndNr == 1));
        DoubleClick(unassigned, unassigned.Rows.First(r => !r.Hidden && ((LANVOLIA.KndVerw.V3.Datatypes.Customer.LANVOLIAUser)r.ListObject).IKndNr == 3));
        // User 2 was assigned already, so after both double-clicks the control holds users 2 and
        // 3.
        Assert.Equal(new[] { 2, 3 }, users.Value.Select(u => u.IKndNr).OrderBy(i => i));
        Save(detail);

        // The server must store the same two users for the trader.
        Assert.Equal(new[] { 2, 3 }, dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(2000).Value.Customers.Select(c => c.IKndNr).OrderBy(i => i));
      }
    }
  }
}
