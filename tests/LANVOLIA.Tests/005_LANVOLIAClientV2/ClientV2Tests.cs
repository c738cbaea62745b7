/*
 * Exercises single client dialogs and controls on the fixture's data module: customer export, the
 * trader pick list and IP filter, trade filter version choice, the import job grid, catalogue
 * number lookup, the GEO statistic and the search-tree export. The constructor registers the data
 * module with MainAppTemp.Me, sets a language if none is loaded and loads customer master data
 * when some is missing, so each test finds them in place. Non-public fields and handlers are
 * reached through the two reflection helpers, and forms are shown and given one DoEvents pass
 * before they are inspected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.Dialogs.Admin;
using LANVOLIA.Client.V2.Dialogs.Katalog.TradeFilter;
using LANVOLIA.Client.V2.Dialogs.KndVerw;
using LANVOLIA.Client.V2.Dialogs.SearchTree;
using LANVOLIA.Client.V2.UserControls;
using LANVOLIA.Client.V2.UserControls.Admin;
using LANVOLIA.Client.V2.UserControls.Katalog.TradeFilter.Grids;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.Tests.LANVOLIADataModule;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.MasterData;
using MILATIA.Enums;
using Xunit;

namespace LANVOLIA.Tests.ClientV2
{
  /// <summary>005's dialogs and controls on a DataModule logged in at the stand-in server.</summary>
  [Collection("DataModule settings file")]
  public class ClientV2Tests : IClassFixture<DataModuleFixture>
  {
    /// <summary>
    /// The fixture's data module, shared by all tests of this class.
    /// </summary>
    private readonly LANVOLIA.DataModule.DataModule dm;

    public ClientV2Tests(DataModuleFixture fixture)
    {
      dm = fixture.DataModule;
      // Registered with MainAppTemp.Me before any dialog in the tests is built.
      MainAppTemp.Me.DataModule = dm;
      // The test folder has no text files, so the user-interface language is set as a login sets it.
      if (dm.LanguageManager.Language == null)
        dm.LanguageManager.Language = new MILATIA.Globalization.Language { SprachNr = 1, Bez = "Deutsch", WindowsCodePage = 1252 };
      // Master data for the customer load mode is loaded only when CheckMissingMasterData reports
      // a gap, so a repeated constructor call does not load it again.
      if (dm.Functions.Kundenverwaltung.MasterData.CheckMissingMasterData(LANVOLIA.V2.Datatypes.Enums.ELoadMode.Customer))
        dm.Functions.Kundenverwaltung.MasterData.LoadAllData(LANVOLIA.V2.Datatypes.Enums.ELoadMode.Customer, null);
    }

    /// <summary>
    /// Reads a non-public instance field by name from the owner's runtime type; private fields
    /// declared in a base class are not found, a wrong name yields a null FieldInfo so the call
    /// throws NullReferenceException, and a value of another type fails the cast.
    /// </summary>
    private static T Field<T>(object owner, string name)
    {
      return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    /// <summary>
    /// Invokes a non-public instance method by name; the name must be unique on the type or
    /// GetMethod throws AmbiguousMatchException, and exceptions thrown by the method arrive wrapped
    /// in TargetInvocationException.
    /// </summary>
    private static object Call(object owner, string name, params object[] args)
    {
      return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
    }

    // The customer export writes one line per hit of the search, under the search's columns.
    [Fact]
    public void CustomerExportWritesTheHitsOfATraderUnderTheSearchColumns()
    {
      Trader trader = dm.Functions.Kundenverwaltung.Trader.Traders.Values.First();
      Search search = dm.Functions.Kundenverwaltung.MasterData.Searchs.Values.First();
      var hits = dm.Functions.Kundenverwaltung.Customer.GetCustomerSearchResults(search.ID, "%", trader.ID);
      Assert.Equal(EError.None, hits.Code);
      Assert.NotEmpty(hits.Value);

      // TrimEnd drops the final line break so the split leaves no empty last line; for example 3
      // hits give 4 lines, the header included.
      string[] lines = DlgKndVerwExport.BuildCsv(search, trader, hits.Value).TrimEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.None);

      Assert.Equal(hits.Value.Count + 1, lines.Length);
      // The header has one cell more than the search has columns, and each data line begins with
      // the trader's name.
      Assert.Equal(search.Columns.Count + 1, lines[0].Split(';').Length);
      Assert.All(lines.Skip(1), line => Assert.StartsWith(trader.Bez, line));
    }

    // Trader admin: the pick list keeps the second flag only on chosen values, and the
    // value lists follow the rows shown.
    [Fact]
    public void PickListKeepsTheSecondFlagOnlyOnChosenValues()
    {
      using (var form = new Form())
      {
        var grid = new Grid_SimpleSelect { Dock = DockStyle.Fill, SelectedTextID = 775, Selected2TextID = 686, DefaultType = EDefaultType.EXTERN };
        form.Controls.Add(grid);
        form.Show();
        grid.Data = new[] { 1, 2, 3 }.Select(v => new Grid_SimpleSelect.SimpleSelectValue { Value = v, Bez = "v" + v }).ToList();

        grid.SelectedValues = new List<int> { 1, 2 };
        // Second flags are kept only where the first flag is set: selected {1,2} with second {2,3}
        // leaves only 2, read here as shorts.
        grid.Selected2Values = new List<int> { 2, 3 };
        Assert.Equal(new short[] { 2 }, grid.Selected2Values_Short);

        // Deselecting 2 drops its second flag too, leaving none.
        grid.SelectedValues = new List<int> { 1 };
        Assert.Empty(grid.Selected2Values);

        grid.SelectedValues = new List<int> { 1, 3 };
        // With GetOnlyVisibleValues on, SelectedValues returns only selected values among the
        // visible ones: selected {1,3} and visible {1,2} give {1}; turned off, both come back.
        grid.VisibleValues = new List<int> { 1, 2 };
        grid.GetOnlyVisibleValues = true;
        Assert.Equal(new[] { 1 }, grid.SelectedValues);
        grid.GetOnlyVisibleValues = false;
        Assert.Equal(new[] { 1, 3 }, grid.SelectedValues);
      }
    }

    // Trader admin, IP filter tab: the addresses round-trip, and a wrong entry stops the save.
    [Fact]
    public void IPFilterTakesAddressesAndRangesAndRejectsOthers()
    {
      using (var ctl = new CtlAdminTrader_TraderDetailIPFilter())
      {
        // A plain IPv4 address, an IPv4 CIDR range and the IPv6 loopback must all pass the check
        // in SaveInternalV2.
        ctl.IPFilterInfo = new CtlAdminTrader_TraderDetailIPFilter.IPFilterInfoItem { DisableExternAdminAddressFilter = true, ExternAdminAddresses = new List<string> { "10.0.0.1", "192.168.0.0/16", "::1" } };
        Assert.True(ctl.IPFilterInfo.DisableExternAdminAddressFilter);
        Assert.Equal(3, ctl.IPFilterInfo.ExternAdminAddresses.Count);
        Assert.Equal(EError.None, ((SaveError)Call(ctl, "SaveInternalV2")).Code);

        // A /33 prefix exceeds IPv4's 32 bits and "host" is not an address; the save must report
        // CheckDataFailed and name the bad range in its message.
        ctl.IPFilterInfo = new CtlAdminTrader_TraderDetailIPFilter.IPFilterInfoItem { ExternAdminAddresses = new List<string> { "10.0.0.1", "10.0.0.0/33", "host" } };
        SaveError error = (SaveError)Call(ctl, "SaveInternalV2");
        Assert.Equal(EError.CheckDataFailed, error.Code);
        Assert.Contains("10.0.0.0/33", error.AlternativeMessage);
      }
    }

    // Trade filter administration (002's new filter): the version dialog offers the data versions
    // and hands back the chosen one.
    [Fact]
    public void NewTradeFilterVersionIsChosenFromTheDataVersions()
    {
      using (var dialog = new SelectTradeFilterVersion())
      {
        // The lowest version ID is preselected; the first list entry is then chosen and confirmed,
        // and VersionID must hold that entry's ID.
        short current = dm.Functions.DataCache.MasterDataVersions.Keys.Min();
        dialog.VersionID = current;
        dialog.Show();
        Application.DoEvents();
        ComboBox versions = Field<ComboBox>(dialog, "Drop_Version");
        // The combo lists every master data version.
        Assert.Equal(dm.Functions.DataCache.MasterDataVersions.Count, versions.Items.Count);
        Assert.Equal(current, ((MasterDataVersion)versions.SelectedItem).ID);

        versions.SelectedIndex = 0;
        Call(dialog, "But_OK_Click", dialog, EventArgs.Empty);
        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        Assert.Equal(((MasterDataVersion)versions.Items[0]).ID, dialog.VersionID);
      }
    }
      // Import jobs of a trade filter: the job grid shows the server's jobs with a 24-hour
    // clock (14:30 stays 14:30).
    [Fact]
    public void ImportJobGridShowsTheJobsWithA24HourClock()
    {
      // Catalog data is loaded first so the import jobs and their status texts are available; the
      // first job's planned time is set to 14:30 to check the 24-hour display.
      dm.Functions.CatalogData.LoadAllData(null);
      Dictionary<int, ImportJob> jobs = dm.Functions.CatalogData.TradeData.GetImportJobs(1);
      Assert.NotEmpty(jobs);
      List<ImportJob> shown = jobs.Values.ToList();
      shown[0].PlannedTime = new DateTime(2026, 12, 1, 14, 30, 0);

      using (var form = new Form())
      {
        var grid = new TradeFilterImportJobGrid { Dock = DockStyle.Fill, TradeFilterID = 1 };
        form.Controls.Add(grid);
        form.Show();
        // The grid is bound after the form is shown, and DoEvents lets it build its rows.
        grid.DataSource = shown;
        Application.DoEvents();

        Assert.Equal(shown.Count, grid.Rows.Count);
        // Day.month.year then hours:minutes, so 14:30 is not shown as 2:30 PM.
        Assert.Equal("01.12.2026 14:30", grid.Rows[0].Cells["PlannedTime"].Text);
        // JobStatusText holds the text that CatalogData.JobStatus maps the job's status to.
        Assert.Equal(dm.Functions.CatalogData.JobStatus[shown[0].JobStatus], grid.Rows[0].Cells["JobStatusText"].Value);
      }
    }
      // A catalogue number finds its traders; the chosen one is handed on for customer
    // management.
    [Fact]
    public void CatalogNumberFindsTheTraderToOpen()
    {
      using (var dialog = new TraderLookupDialog())
      {
        dialog.Show();
        Application.DoEvents();
        // The catalogue number is typed and the search method called directly; trader 1000 must be
        // among the results.
        Field<Control>(dialog, "CatalogNumberTextBox").Text = "101";
        Call(dialog, "SearchCatalogNumber");
        var grid = Field<LANVOLIA.Client.V2.MyControls.MyGrid>(dialog, "CatalogNumberSearchResultsGrid");
        Assert.Contains(grid.Rows.Cast<global::Infragistics.Win.UltraWinGrid.UltraGridRow>(), r => ((TraderSearchResult)r.ListObject).TraderID == 1000);

        LANVOLIA.V2.Datatypes.Enums.EOpenTraderByCatalogNumberMode? mode = null;
        int chosen = 0;
        // SelectTraderEvent hands over the mode and trader ID; the first result row is selected
        // and the customer-management menu handler must raise the event for it.
        dialog.SelectTraderEvent += (m, id) => { mode = m; chosen = id; };
        grid.Rows[0].Selected = true;
        Call(dialog, "SelectInCustomerManagementToolStripMenuItem_Click", dialog, EventArgs.Empty);
        Assert.Equal(LANVOLIA.V2.Datatypes.Enums.EOpenTraderByCatalogNumberMode.CustomerManagement, mode);
        Assert.Equal(((TraderSearchResult)grid.Rows[0].ListObject).TraderID, chosen);
      }
    }
      // The GEO statistic opens (the web map itself cannot load here), lists the places a
    // trader's users called from, and lists the customer users of a place.
    [Fact]
    public void GeoStatisticListsThePlacesAndTheirUsers()
    {
      using (var dialog = new DlgKndVerwGEOStatistic(true))
      {
        dialog.Show();
        Application.DoEvents();
        ComboBox modules = Field<ComboBox>(dialog, "Drop_Module");
        ModuleMain module = dm.Functions.Kundenverwaltung.MasterData.ModuleMains[1];
        // Module 1 is added to the drop-down if it is not listed yet, so that selecting it takes
        // effect.
        if (!modules.Items.Contains(module))
          modules.Items.Add(module);
        modules.SelectedItem = module;
        Field<DateTimePicker>(dialog, "Dt_From").Value = new DateTime(2026, 11, 1);
        Field<DateTimePicker>(dialog, "Dt_To").Value = new DateTime(2026, 12, 31);

        // Once the selection for trader 2000 is set, Locations must hold two places with 16 calls
        // between them.
        dialog.SetCustomerSelection(2000, string.Empty);

        List<DlgKndVerwGEOStatistic.LocationRow> places = dialog.Locations;
        Assert.Equal(2, places.Count);
        Assert.Equal(16, places.Sum(p => p.Calls));
        Assert.Contains("http://mdmlatnlng/48.14/11.58/2000,", places[0].GetInfoText("x", 1));

        // Loading the details of the first place fills the details grid with the customer users
        // who called from it.
        dialog.LoadDetails(places[0]);
        var details = Field<LANVOLIA.Client.V2.UserControls.KndVerw.GEOStatisticCustomerUserDetailsGrid>(dialog, "Grid_Details");
        Assert.Contains(details.CustomerUserLocationEntries, e => e.IKndNr == 2 && e.Username == "editor" && e.TraderDescription == "South Parts Dealer" && e.CDate == new DateTime(2026, 12, 1));
      }
    }
      // The search-tree export writes the tree from the server as CSV: a header and one line
    // per node, article, criterion and value, all with the header's cells.
    [Fact]
    public void SearchTreeExportWritesTheTreeAsCsv()
    {
      // The export goes to a temporary file that finally deletes even when an assertion fails.
      string file = System.IO.Path.GetTempFileName();
      try
      {
        using (var dialog = new SearchTreeExportDialog(dm) { TreeID = 1, NodeID = 0, TreeDescription = "Car parts" })
        {
          dialog.Show();
          Application.DoEvents();
          Field<Control>(dialog, "ExportFilePathTextBox").Text = file;
          // The export runs inside the using block, and the file is read only after the dialog is
          // disposed.
          Call(dialog, "ExportSearchTree");
        }

        string[] lines = System.IO.File.ReadAllLines(file);
        Assert.True(lines.Length > 2);
        int cells = lines[0].Split(';').Length;
        // Every line must have as many cells as the header, so no node, article, criterion or
        // value line is short or long.
        Assert.All(lines, line => Assert.Equal(cells, line.Split(';').Length));
        Assert.Contains(lines, line => line.Contains("Car parts"));
      }
      finally
      {
        System.IO.File.Delete(file);
      }
    }
  }
}
