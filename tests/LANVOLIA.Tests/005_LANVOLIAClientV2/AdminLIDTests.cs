using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.Dialogs.Admin;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls.Admin;
using LANVOLIA.Tests.LANVOLIADataModule;
using LANVOLIA.V2.Datatypes.Intern;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>Licensee and catalogue administration (DlgAdminLID) against the stand-in server.</summary>
  [Collection("DataModule settings file")]
  public class AdminLIDTests : IClassFixture<DataModuleFixture>
  {
    private readonly LANVOLIA.DataModule.DataModule dm;

    public AdminLIDTests(DataModuleFixture fixture)
    {
      dm = Ui.Prepare(fixture.DataModule, false);
    }

    // A licensee renamed in the editor and a catalogue added under it are stored on the server.
    [Fact]
    public void LicenseeIsRenamedAndGetsANewCatalogue()
    {
      using (var dialog = new DlgAdminLID())
      {
        dialog.Show();
        Application.DoEvents();
        MyGrid licensees = Ui.Field<MyGrid>(dialog, "Grid_LID");
        var editor = Ui.Field<CtlAdminLID_LID>(dialog, "CtlAdminLID_LID");
        Ui.Click(licensees, licensees.Rows.First(r => ((Licensee)r.ListObject).ID == 10));
        Assert.True(editor.Enabled);

        Ui.Field<MyTextBox>(editor, "Txt_Bez").Text = "Licensee renamed";
        Ui.Call(editor, "But_Save_Click", editor, EventArgs.Empty);

        dm.Functions.Katalog.LoadLIDs(true);
        Assert.Equal("Licensee renamed", dm.Functions.Katalog.LIDs[10].Bez);

        int catalogues = dm.Functions.Katalog.KIDs.Count;
        Ui.Call(editor, "But_New_Click", editor, EventArgs.Empty);
        var catalogue = Ui.Field<CtlAdminLID_KID>(editor, "CtlAdminLID_KID");
        Ui.Field<MyTextBox>(catalogue, "Txt_Bez").Text = "New catalogue";
        Ui.Call(catalogue, "But_Save_Click", catalogue, EventArgs.Empty);

        dm.Functions.Katalog.LoadKIDs(true);
        Assert.Equal(catalogues + 1, dm.Functions.Katalog.KIDs.Count);
        Catalog added = dm.Functions.Katalog.KIDs.Values.Single(k => k.Bez == "New catalogue");
        Assert.Equal(10, added.LID);
      }
    }

    // A new licensee saved twice stays one, with the number the server gave it, and the dialog
    // opened again lists it as last saved.
    [Fact]
    public void NewLicenseeSavedTwiceStaysOne()
    {
      using (var dialog = new DlgAdminLID())
      {
        dialog.Show();
        Application.DoEvents();
        var editor = Ui.Field<CtlAdminLID_LID>(dialog, "CtlAdminLID_LID");
        Ui.Call(dialog, "But_New_Click", dialog, EventArgs.Empty);
        foreach (string name in new[] { "Licensee new", "Licensee new, renamed" })
        {
          Ui.Field<MyTextBox>(editor, "Txt_Bez").Text = name;
          Ui.Call(editor, "But_Save_Click", editor, EventArgs.Empty);
        }
      }

      using (var dialog = new DlgAdminLID())
      {
        dialog.Show();
        Assert.Equal("Licensee new, renamed", Ui.Field<List<Licensee>>(dialog, "_LIDs").Single(l => l.Bez.StartsWith("Licensee new")).Bez);
      }
      dm.Functions.Katalog.LoadLIDs(true);
      Assert.Single(dm.Functions.Katalog.LIDs.Values, l => l.Bez.StartsWith("Licensee new"));
    }
  }

  internal static class Ui
  {
    /// <summary>
    /// The DataModule as the program hands it to 005: texts read from the test folder (the
    /// program's folder under the runner), set as MainAppTemp's, with the customer-management
    /// master data loaded when asked.
    /// </summary>
    public static LANVOLIA.DataModule.DataModule Prepare(LANVOLIA.DataModule.DataModule dm, bool masterData)
    {
      if (dm.LanguageManager.Language == null)
        typeof(LANVOLIA.DataModule.DataModule).GetProperty("LanguageManager").SetValue(dm, new MILATIA.Globalization.LanguageManager(System.IO.Path.GetDirectoryName(typeof(Ui).Assembly.Location)));
      MainAppTemp.Me.DataModule = dm;
      // The program's main window hands its managers on as those of every control made later.
      using (var main = new MyUserControl())
      {
        main.LanguageManager = dm.LanguageManager;
        main.RightsManager = dm.RightsManager;
      }
      if (masterData && dm.Functions.Kundenverwaltung.MasterData.CheckMissingMasterData(LANVOLIA.V2.Datatypes.Enums.ELoadMode.Customer))
        dm.Functions.Kundenverwaltung.MasterData.LoadAllData(LANVOLIA.V2.Datatypes.Enums.ELoadMode.Customer, null);
      return dm;
    }

    /// <summary>
    /// Runs the action and closes every message box it shows (as a user pressing its default
    /// button would); gives the captions of the boxes in order.
    /// </summary>
    public static List<string> AnsweringMessageBoxes(Action action)
    {
      var captions = new List<string>();
      using (var timer = new Timer { Interval = 50 })
      {
        timer.Tick += (s, e) =>
        {
          foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
          {
            captions.Add(box.Text);
            box.Close();
          }
        };
        timer.Start();
        action();
      }
      return captions;
    }

    /// <summary>A left click on the first visible cell of the row, as the user makes it.</summary>
    public static void Click(global::Infragistics.Win.UltraWinGrid.UltraGrid grid, global::Infragistics.Win.UltraWinGrid.UltraGridRow row)
    {
      Application.DoEvents();
      DataGridView view = grid.Controls.OfType<DataGridView>().Single();
      int index = row.VisibleIndex;
      view.FirstDisplayedScrollingRowIndex = index;
      var rect = view.GetCellDisplayRectangle(view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().Index, index, false);
      var e = new MouseEventArgs(MouseButtons.Left, 1, rect.X + 3, rect.Y + 3, 0);
      foreach (string method in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
        typeof(Control).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { e });
      Application.DoEvents();
    }

    public static T Field<T>(object owner, string name)
    {
      for (Type type = owner.GetType(); type != null; type = type.BaseType)
      {
        var field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
        if (field != null)
          return (T)field.GetValue(owner);
      }
      throw new MissingFieldException(owner.GetType().Name, name);
    }

    public static object Call(object owner, string name, params object[] args)
    {
      for (Type type = owner.GetType(); type != null; type = type.BaseType)
      {
        var method = type.GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
        if (method != null)
          return method.Invoke(owner, args);
      }
      throw new MissingMethodException(owner.GetType().Name, name);
    }
  }
}
