/*
 * These tests drive the supplier master-data dialogs through their controls and handlers, then
 * read the results back through dm's Einspeiser functions. Each test opens its dialog in a using
 * block, shows it and lets pending messages run before it touches any control. The first two tests
 * share SearchNorth and select the first hit, which opens that supplier in the detail panel. The
 * import test builds a delivery folder under the temp directory and removes it in finally, whether
 * or not the test passes.
 */
using System;
using System.IO;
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
  /// <summary>The data suppliers' master data (DlgStammdatenEinspeiser) against the stand-in server.</summary>
  [Collection("DataModule settings file")]
  public class StammdatenEinspeiserTests : IClassFixture<DataModuleFixture>
  {
    /// <summary>
    /// The fixture's module as returned by Ui.Prepare; every check reads stored data through it.
    /// </summary>
    private readonly LANVOLIA.DataModule.DataModule dm;

    public StammdatenEinspeiserTests(DataModuleFixture fixture)
    {
      dm = Ui.Prepare(fixture.DataModule, false);
    }

    /// <summary>Shows the dialog and searches the suppliers whose alias starts with North.</summary>
    private static MyGrid SearchNorth(DlgStammdatenEinspeiser dialog)
    {
      dialog.Show();
      // Lets pending window messages run so the dialog's controls are set up before they are read.
      Application.DoEvents();
      var search = Ui.Field<CtlStammdatenSearch>(dialog, "Ctl_Search");
      // The trailing asterisk makes this a prefix search; the first test expects it to find
      // exactly supplier 501.
      Ui.Field<MyTextBox>(search, "Txt_Bez").Text = "North*";
      Ui.Call(search, "But_Search_Click", search, EventArgs.Empty);
      return Ui.Field<MyGrid>(search, "Grid_Search");
    }

    // A supplier found by its alias opens in the detail panel; its changed alias is stored with
    // the Save button shown there.
    [Fact]
    public void SupplierFoundByAliasIsChangedAndSaved()
    {
      using (var dialog = new DlgStammdatenEinspeiser())
      {
        MyGrid hits = SearchNorth(dialog);
        // Checks that there is exactly one hit and that its bound object has ID 501.
        Assert.Equal(new[] { 501 }, hits.Rows.Select(r => ((SearchEinspeiser)r.ListObject).ID));

        Ui.Click(hits, hits.Rows[0]);
        var detail = Ui.Field<CtlEinspeiser_Detail>(dialog, "Ctl_Detail");
        var info = Ui.Field<CtlEinspeiser_DetailInfo>(detail, "CtlInfo");
        var alias = Ui.Field<MyTextBox>(info, "Txt_Alias");
        Assert.Equal("North own data", alias.Text);
        Assert.False(alias.ReadOnly);
        alias.Text = "North own supplier";
        // The Save button's bounds must fall inside the panel's client area, so a user can reach
        // it.
        Assert.True(detail.ClientRectangle.Contains(Ui.Field<MyButton>(detail, "But_Save").Bounds));
        Ui.Call(detail, "But_Save_Click", detail, EventArgs.Empty);

        // Reads back under licensee 10, the LID the fixture set in the settings.
        Assert.Equal("North own supplier", dm.Functions.Einspeiser.GetEinspInfo(10, 501).Alias);
      }
    }

    // A catalogue the supplier is excluded from is assigned to it in the catalogue tab and saved.
    [Fact]
    public void ExcludedCatalogueIsAssignedAndSaved()
    {
      using (var dialog = new DlgStammdatenEinspeiser())
      {
        MyGrid hits = SearchNorth(dialog);
        Ui.Click(hits, hits.Rows[0]);
        var detail = Ui.Field<CtlEinspeiser_Detail>(dialog, "Ctl_Detail");
        var catalogues = Ui.Field<Control>(detail, "CtlKatalog");
        // The tab shows with module 48, DataSupplierAdministration.
        Assert.True(Ui.Field<LANVOLIA.Client.V2.MyControls.MyTabPageControl>(detail, "TPC_Katalog").Tab.Visible);
        MyGrid free = Ui.Field<MyGrid>(catalogues, "Grid_UAssigned");
        // Double-clicks the unassigned catalogue 101. Single throws if that row is missing or
        // appears twice.
        Ui.Call(catalogues, "Grid_DoubleClickRow", free, new global::Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs(free.Rows.Single(r => ((LANVOLIA.V2.Datatypes.Intern.Catalog)r.ListObject).ID == 101)));

        // The save must finish without raising any message box.
        Assert.Empty(Ui.AnsweringMessageBoxes(() => Ui.Call(detail, "But_Save_Click", detail, EventArgs.Empty)));

        // The cast to short is needed because Contains must match the element type of EinspKID.
        Assert.Contains((short)101, dm.Functions.Einspeiser.GetEinspInfo(10, 501).EinspKID);
      }
    }

    // The suppliers read from the folders of a TAF delivery (001.txt) are imported for
    // the chosen licensee, with their manufacturer number, and a log is written.
    [Fact]
    public void SuppliersOfATafDeliveryAreReadAndImported()
    {
      string folder = Path.Combine(Path.GetTempPath(), "taf-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(Path.Combine(folder, "0777"));
      // The assertions below expect this line to arrive as supplier 777, with match LAKEPARTS and
      // manufacturer number 5150.
      File.WriteAllText(Path.Combine(Path.Combine(folder, "0777"), "001.txt"), "0777;001;LAKEPARTS;5150\r\n");
      try
      {
        using (var dialog = new DlgStammdatenEinspeiserImport())
        {
          dialog.Show();
          Application.DoEvents();
          // Licensee 20 differs from the fixture's LID 10, so the import has to use the chosen
          // licensee rather than the settings.
          Ui.Field<MyComboBox>(dialog, "Drop_LID").Value = (short)20;
          Ui.Field<MyTextBox>(dialog, "Txt_PathData").Text = folder;
          Ui.Call(dialog, "But_Read_Click", dialog, EventArgs.Empty);
          MyGrid suppliers = Ui.Field<MyGrid>(dialog, "Grid_Einsp");
          Assert.Equal(new[] { "LAKEPARTS" }, suppliers.Rows.Select(r => ((EinspeiserInfo)r.ListObject).Match));

          Ui.Click(suppliers, suppliers.Rows[0]);
          // Collects the text of each message box that appears during the import.
          var boxes = Ui.AnsweringMessageBoxes(() => Ui.Call(dialog, "But_Import_Click", dialog, EventArgs.Empty));

          // Exactly one message box is expected, and it must show language text 597.
          Assert.Equal(new[] { dm.LanguageManager.GetText(597) }, boxes);
          EinspeiserInfo imported = dm.Functions.Einspeiser.GetEinspInfo(20, 777);
          Assert.Equal("LAKEPARTS", imported.Match);
          Assert.Equal(5150, dm.Functions.Einspeiser.GetEinspExtraData(20, 777).HerNr);
          // The log is written into the delivery folder and must contain language text 683.
          Assert.Contains(dm.LanguageManager.GetText(683), File.ReadAllText(Path.Combine(folder, "import.log")));
        }
      }
      finally
      {
        // A recursive delete removes the subfolder and the log together.
        Directory.Delete(folder, true);
      }
    }
  }
}
