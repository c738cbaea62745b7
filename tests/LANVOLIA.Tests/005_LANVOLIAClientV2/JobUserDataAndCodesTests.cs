/*
 * Drives the client's user-data, catalogue-management, express-release and reseller-code dialogs
 * as a user would, then checks what they stored through the data module's functions. Each test
 * opens a dialog and fills its private controls through Ui.Field. It calls the dialog's private
 * handlers through Ui.Call, inside JobLoginTests.Modal, which answers each message box and returns
 * its text. DoubleClick selects a grid row and raises the inner grid's cell double click, which
 * moves a row between an assign control's assigned and unassigned grids. The fixture is shared by
 * every test of the class, so server data one test stores is seen by the tests after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.Dialogs;
using LANVOLIA.Client.V2.Dialogs.Katalog;
using LANVOLIA.Client.V2.Dialogs.KndVerw;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.Client.V2.UserControls.Katalog;
using LANVOLIA.Datatypes;
using LANVOLIA.V2.Datatypes.MasterData;
using MILATIA.Globalization;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.Tests.LANVOLIADataModule;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>User data, catalogue management, express release, TM-DVD codes.</summary>
  [Collection("DataModule settings file")]
  public class JobUserDataAndCodesTests : IClassFixture<DataModuleFixture>
  {
    /// <summary>
    /// The fixture's data module as Ui.Prepare returns it, called with false for the
    /// customer-management tables.
    /// </summary>
    private readonly LANVOLIA.DataModule.DataModule dm;

    public JobUserDataAndCodesTests(DataModuleFixture fixture)
    {
      // As the program opens these dialogs: the customer-management tables not loaded.
      dm = Ui.Prepare(fixture.DataModule, false);
      // xUnit builds a new instance for each test, so this runs before every test and drops
      // customer-management data an earlier test loaded.
      dm.Functions.Kundenverwaltung.Clear();
    }

    // New passwords that differ are refused with their own message; the changed address
    // and the new password are then saved.
    [Fact]
    public void UserDataSavesTheAddressAndTheNewPassword()
    {
      // Set because the old password typed below is this same value, and the test later saves a
      // different one into these settings.
      dm.Settings.LoginInfo.Password = "admin"; // as the login dialog keeps it
      using (var dialog = new DlgUserData())
      {
        dialog.Initialize();
        // Show and DoEvents let the form create its controls and bind the grid before its rows are
        // read.
        dialog.Show();
        Application.DoEvents();
        var grid = Ui.Field<MyGrid>(dialog, "Grid_Address");
        // Single fails if no row, or more than one, carries the e-mail key.
        var email = grid.Rows.Single(r => ((KeyDefinition)r.ListObject).ID == (short)EAddressKey.EMail);
        Assert.False(email.IsFilteredOut || email.Hidden);
        Assert.False(string.IsNullOrEmpty((string)email.Cells["bez"].Value));
        Assert.Equal("admin@north.example", email.Cells["value"].Value);
        email.Cells["value"].Value = "head@north.example";
        Ui.Field<MyTextBox>(dialog, "Txt_PasswordOld").Text = "admin";
        Ui.Field<MyTextBox>(dialog, "Txt_PasswordNew1").Text = "secret1";
        // The two new passwords differ, so the first save must be refused.
        Ui.Field<MyTextBox>(dialog, "Txt_PasswordNew2").Text = "secret2";

        // Modal gives yes/no boxes the given answer and any other box OK, so with Ignore a yes/no
        // question gets neither Yes nor No.
        List<string> texts = JobLoginTests.Modal(() => Ui.Call(dialog, "But_Save_Click", dialog, EventArgs.Empty), answer: DialogResult.Ignore);
        Assert.Single(texts);
        Assert.Contains(dm.LanguageManager.GetText(11150), texts[0]);
        // The second text must be absent, so only the mismatch is reported.
        Assert.DoesNotContain(dm.LanguageManager.GetText(771), texts[0]);

        Ui.Field<MyTextBox>(dialog, "Txt_PasswordNew2").Text = "secret1";
        // With both new passwords equal, the save shows no message box at all.
        Assert.Empty(JobLoginTests.Modal(() => Ui.Call(dialog, "But_Save_Click", dialog, EventArgs.Empty)));
      }
      // Checked after the dialog is disposed: the settings hold the new password.
      Assert.Equal("secret1", dm.Settings.LoginInfo.Password);
      var address = dm.Functions.Kundenverwaltung.Customer.GetCustomerUserModuleMainAddressLANVOLIA().Value;
      Assert.Equal("head@north.example", address.Single(k => k.Key == (short)EAddressKey.EMail).Value);
      // The server accepts the new password, so the change was stored there too.
      Assert.Equal(MILATIA.Enums.EError.None, dm.Functions.User.LoginCustomerUser("admin", "secret1", null).Code);
    }

    // With the server gone after the login: the user data show the connection-error text.
    [Fact]
    public void UserDataWithTheServerGoneShowTheConnectionError()
    {
      // Fetched while the URL still points at the server, so only the dialog's own calls hit the
      // redirected address.
      dm.Functions.Kundenverwaltung.Trader.GetTraderDetail(dm.CurrentUser.TraderID);
      // Port 1 on the loopback address, where the connection fails.
      dm.Functions.Connection.KndVerw.Url = "http://127.0.0.1:1/" + LANVOLIA.DataModule.Services.KndVerwService.Asmx;
      try
      {
        // Initialize alone raises the message; Single requires exactly one box, whose text
        // contains the connection-error text followed by " (ONLINE)".
        using (var dialog = new DlgUserData())
          Assert.Contains(dm.LanguageManager.GetText(886) + " (ONLINE)", Assert.Single(JobLoginTests.Modal(() => dialog.Initialize())));
      }
      finally
      {
        // In finally, so later tests reach the server again even when the assert fails.
        dm.Functions.Connection.Reset();
      }
    }

    // The catalogue gets a language and loses a search tree and a data supplier (each
    // double-clicked across), and its parameters are changed; all is stored on the server.
    [Fact]
    public void CatalogueManagementStoresAssignmentsAndParameters()
    {
      // Reloads the catalogues so CurrentKID and its deadline are current before the dialog is
      // built.
      dm.Functions.Katalog.LoadKIDs(true);
      using (var dialog = new DlgKatalogManage(dm.Settings.CurrentKID.Deadline))
      {
        dialog.Show();
        Application.DoEvents();
        var manage = Ui.Field<CtlKatalogManage_Manage>(dialog, "Ctl_Manage");
        // Language 6 moves to assigned, while tree 2 and supplier 102 move out of their assigned
        // grids.
        DoubleClick(Ui.Field<MyGrid>(Ui.Field<CtlKatalogManage_AssignLanguage>(manage, "Assign_Language"), "Grid_UAssigned"), r => ((Language)r.ListObject).SprachNr == 6);
        DoubleClick(Ui.Field<MyGrid>(Ui.Field<CtlKatalogManage_AssignTree>(manage, "Assign_Tree"), "Grid_Assigned"), r => ((SearchTree)r.ListObject).ID == 2);
        DoubleClick(Ui.Field<MyGrid>(Ui.Field<CtlKatalogManage_AssignEinspeiser>(manage, "Assign_Einspeiser"), "Grid_Assigned"), r => ((AssignEinspeiser)r.ListObject).ID == 102);
        // The edits alone set MustSave; the save below must then show no message.
        Assert.True(manage.MustSave);
        Assert.Empty(JobLoginTests.Modal(() => Ui.Call(manage, "But_Save_Click", manage, EventArgs.Empty)));

        // The expected sets follow from the edits: language 6 joins 1 and 4, tree 1 remains once
        // tree 2 is gone, supplier 101 stays assigned and 501 stays excluded.
        Assert.Equal(new short[] { 1, 4, 6 }, dm.Functions.Katalog.GetSprs().OrderBy(s => s));
        Assert.Equal(new short[] { 1 }, dm.Functions.Katalog.GetTrees());
        Assert.Equal(new[] { 101 }, dm.Functions.Katalog.GetEinspsAssigned().Select(e => e.ID));
        Assert.Equal(new[] { 501 }, dm.Functions.Katalog.GetEinspsExclude().Select(e => e.ID));

        var tabs = Ui.Field<MyTabControl>(dialog, "TC_Main");
        // The parameter page is selected and events pumped so its control exists and is shown
        // before it is edited.
        tabs.SelectedTab = Ui.Field<MyTabPageControl>(dialog, "TPC_Parameter").Tab;
        Application.DoEvents();
        var parameter = Ui.Field<CtlKatalogManage_Parameter>(dialog, "Ctl_Parameter");
        Ui.Field<MyTextBox>(parameter, "Txt_SchemaTree").Text = "TREES_101";
        Ui.Field<MyDateTimeEditor>(parameter, "DTP_Deadline").DateTime = new DateTime(2027, 9, 30);
        Assert.Empty(JobLoginTests.Modal(() => Ui.Call(parameter, "But_Save_Click", parameter, EventArgs.Empty)));
      }
      // Reloads from the server, so the asserts read the stored values and not the dialog's copy.
      dm.Functions.Katalog.LoadKIDs(true);
      Assert.Equal("TREES_101", dm.Settings.CurrentKID.SchemaTrees);
      Assert.Equal(new DateTime(2027, 9, 30), dm.Settings.CurrentKID.Deadline);
    }

    // After a save, an undo of further edits shows the saved languages, not those from
    // before the save.
    [Fact]
    public void CatalogueManagementUndoAfterASaveShowsTheSavedValues()
    {
      dm.Functions.Katalog.LoadKIDs(true);
      // The server's languages before any edit; the last assert checks they are restored.
      List<short> before = dm.Functions.Katalog.GetSprs();
      using (var dialog = new DlgKatalogManage(dm.Settings.CurrentKID.Deadline))
      {
        dialog.Show();
        Application.DoEvents();
        var manage = Ui.Field<CtlKatalogManage_Manage>(dialog, "Ctl_Manage");
        var languages = Ui.Field<CtlKatalogManage_AssignLanguage>(manage, "Assign_Language");
        // The first assigned language is removed and that state saved, so the saved list differs
        // from before.
        short removed = before[0];
        DoubleClick(Ui.Field<MyGrid>(languages, "Grid_Assigned"), r => ((Language)r.ListObject).SprachNr == removed);
        Assert.Empty(JobLoginTests.Modal(() => Ui.Call(manage, "But_Save_Click", manage, EventArgs.Empty)));
        // Assigned again after the save, leaving an unsaved change for the undo.
        DoubleClick(Ui.Field<MyGrid>(languages, "Grid_UAssigned"), r => ((Language)r.ListObject).SprachNr == removed);
        Assert.True(manage.MustSave);

        Ui.Call(manage, "UndoChanges");

        // The undo returns to the saved list, which lacks the removed language, not to the list
        // from before the save.
        Assert.Equal(before.Where(n => n != removed).OrderBy(n => n), languages.Value.OrderBy(n => n));
        // Assigned and saved once more, so the server ends with the languages it started with.
        DoubleClick(Ui.Field<MyGrid>(languages, "Grid_UAssigned"), r => ((Language)r.ListObject).SprachNr == removed);
        Assert.Empty(JobLoginTests.Modal(() => Ui.Call(manage, "But_Save_Click", manage, EventArgs.Empty)));
      }
      Assert.Equal(before.OrderBy(n => n), dm.Functions.Katalog.GetSprs().OrderBy(n => n));
    }

    // A search tree taken out can be put back beside the other tree of its type.
    [Fact]
    public void CatalogueManagementAssignsBothTreesOfOneType()
    {
      dm.Functions.Katalog.LoadKIDs(true);
      using (var dialog = new DlgKatalogManage(dm.Settings.CurrentKID.Deadline))
      {
        dialog.Show();
        Application.DoEvents();
        var trees = Ui.Field<CtlKatalogManage_AssignTree>(Ui.Field<CtlKatalogManage_Manage>(dialog, "Ctl_Manage"), "Assign_Tree");
        // Takes tree 1 out, leaving tree 2 assigned.
        DoubleClick(Ui.Field<MyGrid>(trees, "Grid_Assigned"), r => ((SearchTree)r.ListObject).ID == 1);
        Assert.Empty(JobLoginTests.Modal(() =>
        {
          // Except yields the trees of 1 and 2 not yet assigned: with only 2 assigned, the loop
          // double-clicks tree 1 once. Run inside Modal so any message box would make the result
          // non-empty.
          foreach (short id in new short[] { 1, 2 }.Except(trees.Value))
            DoubleClick(Ui.Field<MyGrid>(trees, "Grid_UAssigned"), r => ((SearchTree)r.ListObject).ID == id);
        }));
        Assert.Equal(new short[] { 1, 2 }, trees.Value.OrderBy(i => i));
      }
    }

    // The express release offers the traders with express codes; the activation code of
    // a module with PC codes is recorded for the customer, the test release's is not.
    [Fact]
    public void ExpressReleaseRecordsActivationsOnlyOutsideTheTestRelease()
    {
      // The owner supplies the _KndNrOpened flag the dialog resets on closing.
      using (var owner = new MainWindow())
      {
        // The same steps run outside and then inside the test release.
        foreach (bool test in new[] { false, true })
        {
          var dialog = new DlgKndVerwExpressRelease { Testmode = test };
          dialog.Show(owner);
          Application.DoEvents();
          MyComboBox traders = Ui.Field<MyComboBox>(dialog, "Drop_Trader");
          // The test release lists traders 1000, 2000 and 3000; outside it only 2000 is offered.
          Assert.Equal(test ? new[] { 1000, 2000, 3000 } : new[] { 2000 }, traders.Rows.Select(r => ((Trader)r.ListObject).ID).OrderBy(i => i));
          traders.Value = 2000;
          Ui.Field<MyComboBox>(dialog, "Drop_ModuleMain").Value = (short)2;
          // Choosing module 2 also selects version 2.
          Assert.Equal((short)2, Ui.Field<MyComboBox>(dialog, "Drop_Version").Value);
          Assert.True(Ui.Field<MyTextBox>(dialog, "Txt_PCCode").Visible);
          Ui.Field<MyTextBox>(dialog, "Txt_CustomerNo").Text = "S-0100";
          // The PC code this system asks for is missing: no code, the mandatory-field message.
          Assert.Equal(new[] { dm.LanguageManager.GetText(594) }, JobLoginTests.Modal(() => Ui.Call(dialog, "But_CalcActivationCode_Click", dialog, EventArgs.Empty)));
          // The refused calculation leaves the activation code empty.
          Assert.Empty(Ui.Field<MyTextBox>(dialog, "Txt_ActivationCode").Text);
          Ui.Field<MyTextBox>(dialog, "Txt_PCCode").Text = "PC-HILL-02";
          Assert.Empty(JobLoginTests.Modal(() => Ui.Call(dialog, "But_CalcReleaseCode_Click", dialog, EventArgs.Empty)));
          Assert.Empty(JobLoginTests.Modal(() => Ui.Call(dialog, "But_CalcActivationCode_Click", dialog, EventArgs.Empty)));
          Assert.NotEmpty(Ui.Field<MyTextBox>(dialog, "Txt_ReleaseCode").Text);
          Assert.NotEmpty(Ui.Field<MyTextBox>(dialog, "Txt_ActivationCode").Text);
          dialog.Close();
          // The flag starts true, so false shows the closing dialog cleared it.
          Assert.False(owner._KndNrOpened);
          // Both passes expect this one activation: the first pass records it, and the
          // test-release pass adds none.
          Assert.Equal(new[] { "PC-HILL-02" }, dm.Functions.Kundenverwaltung.Customer.GetCustomerActivations(2000, 2, 2, 2).Value.Activations.Select(a => a.PCCode));
        }
      }
    }

    // Reseller codes are made per price group for the trader with the TM-DVD module and
    // written to a CSV file under five captions.
    [Fact]
    public void ResellerCodesAreGeneratedAndExported()
    {
      // A unique folder for the export, deleted in finally.
      string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tm-codes-" + Guid.NewGuid().ToString("N"));
      System.IO.Directory.CreateDirectory(folder);
      try
      {
        using (var dialog = new TMCodeGeneration())
        {
          dialog.Show();
          Application.DoEvents();
          // The dialog preselects trader 3000 and version 1.
          Assert.Equal(3000, Ui.Field<MyComboBox>(dialog, "Drop_Trader").Value);
          Assert.Equal((short)1, Ui.Field<MyComboBox>(dialog, "Drop_Version").Value);
          Ui.Field<MyDateTimeEditor>(dialog, "DTP_LicenseFrom").Value = new DateTime(2027, 1, 1);
          Ui.Field<MyDateTimeEditor>(dialog, "DTP_LicenseTo").Value = new DateTime(2027, 12, 31);
          MyGrid groups = Ui.Field<MyGrid>(dialog, "PriceGroupsGrid");
          Assert.Equal(2, groups.Rows.Count);
          // Amounts 2 and 1 make three codes in all.
          groups.Rows[0].Cells["Amount"].Value = (short)2;
          groups.Rows[1].Cells["Amount"].Value = (short)1;
          // The calculation answers with exactly one message box.
          Assert.Equal(new[] { dm.LanguageManager.GetText(1325) }, JobLoginTests.Modal(() => Ui.Call(dialog, "But_Calculate_Click", dialog, EventArgs.Empty)));

          List<string> texts = JobLoginTests.Modal(() => Ui.Call(dialog, "Btn_Download_Click", dialog, EventArgs.Empty), form =>
          {
            // The folder dialog: the user picks the folder and presses OK.
            var browser = form.GetType().GetField("owner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
            // The folder dialog's owner field leads to the browser, whose chosen path is set to
            // the test folder.
            browser.GetType().GetField("selectedPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(browser, folder);
            form.DialogResult = DialogResult.OK;
          });
          Assert.Equal(new[] { dm.LanguageManager.GetText(683) }, texts);
        }
        string[] lines = System.IO.File.ReadAllLines(System.IO.Path.Combine(folder, "3000_42026.csv"));
        // One caption line plus the three codes.
        Assert.Equal(4, lines.Length);
        // The caption line has five fields and no two are equal.
        Assert.Equal(5, lines[0].Split(';').Distinct().Count());
        // Each code line carries the licence end date set above, written with DateTime.ToString as
        // a whole field.
        Assert.All(lines.Skip(1), line => Assert.Contains(";" + new DateTime(2027, 12, 31).ToString() + ";", line));
      }
      finally
      {
        System.IO.Directory.Delete(folder, true);
      }
    }

    /// <summary>The owner the express release reports its closing to, as the program's main window.</summary>
    private class MainWindow : Form
    {
      /// <summary>
      /// Starts true so the assert after closing shows the dialog set it false.
      /// </summary>
      public bool _KndNrOpened = true;
    }

    /// <summary>A double click on the row, as the user makes it.</summary>
    internal static void DoubleClick(MyGrid grid, Func<global::Infragistics.Win.UltraWinGrid.UltraGridRow, bool> which)
    {
      // Only visible rows count; Single fails on no match or more than one.
      var row = grid.Rows.Single(r => !r.Hidden && which(r));
      // The row is clicked first so the double click acts on the selected row.
      Ui.Click(grid, row);
      DataGridView view = grid.Controls.OfType<DataGridView>().Single();
      // OnCellDoubleClick is protected, so it is invoked through reflection on the grid's inner
      // DataGridView, at the first visible column and the row's visible index.
      typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
        .Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, row.VisibleIndex) });
      // DoEvents lets the double-click handlers finish before the caller reads the grids.
      Application.DoEvents();
    }
  }
}
