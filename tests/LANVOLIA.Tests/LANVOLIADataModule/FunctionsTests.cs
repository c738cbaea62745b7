/*
 * Runs each area of DataModule.Functions against the server started by DataModuleFixture: session
 * and rights, catalogue settings, suppliers, data cache, search tree, trade filters, import jobs,
 * customer management and hit export. Every test uses the same logged-in DataModule from the class
 * fixture, so whatever one test changes on the server or in settings stays for the tests after it.
 * Tests that need another login or a first start build their own DataModule. The collection
 * attribute keeps these tests from running alongside the other classes that set the static
 * settings file name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using LANVOLIA.DataModule;
using LANVOLIA.DataModule.Functions.CatalogData;
using LANVOLIA.Datatypes.Stammdaten;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Customer.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.TradeFilter.Enums;
using MILATIA.Enums;
using Xunit;

namespace LANVOLIA.Tests.LANVOLIADataModule
{
  /// <summary>One test per area of DataModule.Functions, through the SOAP proxies against the stand-in server.</summary>
  [Collection("DataModule settings file")]
  public class FunctionsTests : IClassFixture<DataModuleFixture>
  {
    /// <summary>
    /// The fixture's DataModule, logged in with the admin account and with web services
    /// initialised; the same object for every test of the class.
    /// </summary>
    private readonly LANVOLIA.DataModule.DataModule dm;

    public FunctionsTests(DataModuleFixture fixture)
    {
      dm = fixture.DataModule;
    }

    [Fact]
    public void UserSessionIsRenewedAndRightsFollowTheModules()
    {
      // HasModule gives an int, read here as 1 for a held module and 0 for one not held.
      Assert.Equal(1, dm.CurrentUser.HasModule(EModules.Administration));
      // The rights are the module subs the user holds, not those only his trader has.
      foreach (var moduleSub in dm.CurrentUser.ModuleSubs.Values)
        Assert.Equal(moduleSub.CustomerUserHasModuleSub, dm.RightsManager.Rights.Contains(moduleSub.ModuleSubID));
      Assert.Contains((int)EModules.Administration, dm.RightsManager.Rights);
      // The base URL was reachable at login, so the module is not in restricted mode.
      Assert.False(dm.IsRestrictedMode);

      string changedTo = null;
      // Records the ID the event reports so it can be compared with the one the DataModule holds
      // afterwards.
      dm.Functions.User.SessionIDChanged += sid => changedTo = sid;
      string old = dm.SessionID;
      // A session ended on the server is replaced by a new login with the same credentials.
      new LANVOLIA.DataModule.Services.SessionService { Url = dm.WebServicesBaseUrl + "Services/Session.asmx", ManagedSoapHeaderValue = new MILATIA.Web.Services.ManagedSoapHeader { _SID = old } }.LogoutCustomerUser();
      // The session was ended through a separate proxy carrying the old SID, so the DataModule
      // still holds it until CheckSession notices and logs in again.
      dm.Functions.User.CheckSession();
      Assert.NotEqual(old, dm.SessionID);
      Assert.Equal(dm.SessionID, changedTo);
      // Internal parameters are read through the renewed session; this one is expected to be 3.
      Assert.Equal("3", dm.Functions.InternalParameter["MIN_LENGTH_SEARCH_STRING"].Value);
    }

    [Fact]
    public void UnreachableBaseUrlLogsInRestrictedAtTheFallback()
    {
      // A separate DataModule so the fixture's session is left untouched.
      LANVOLIA.DataModule.DataModule restricted = new LANVOLIA.DataModule.DataModule(new Arguments(), true);
      restricted.Settings.WebServices.KndVerwFallbackUrl = dm.KndVerwWebServiceUrl;
      // Nothing answers at this base URL, so login falls back to the customer-management URL
      // copied from the fixture and the module enters restricted mode.
      restricted.WebServicesBaseUrl = "http://127.0.0.1:1/";
      Assert.Equal(EError.None, restricted.Functions.User.LoginCustomerUser("editor", "editor", null).Code);
      Assert.True(restricted.IsRestrictedMode);
      // Her trader has the customers module, she has not: no right for it.
      Assert.Equal(0, restricted.CurrentUser.HasModule(EModules.Customers));
      Assert.DoesNotContain((int)EModules.Customers, restricted.RightsManager.Rights);
      // In restricted mode only the customer-management session exists; there is no main session
      // ID.
      Assert.Null(restricted.SessionID);
      Assert.NotNull(restricted.CustomerManagementSID);
      // The customer service still answers through the fallback URL.
      Assert.Equal(2000, restricted.Functions.Kundenverwaltung.Customer.GetCustomer(2).Value.Trader);
    }

    [Fact]
    public void FirstStartTakesTheFirstCatalogueWithItsLicensee()
    {
      // No LID or KID is set here, so InitWebServices picks the catalogue itself: admin sees 101,
      // 102 and 201, and 101 with its licensee 10 is expected.
      LANVOLIA.DataModule.DataModule first = new LANVOLIA.DataModule.DataModule(new Arguments(), true);
      first.WebServicesBaseUrl = dm.WebServicesBaseUrl;
      Assert.Equal(EError.None, first.Functions.User.LoginCustomerUser("admin", "admin", null).Code);
      first.InitWebServices(false);
      Assert.Equal((short)101, first.Settings.KID);
      Assert.Equal((short)10, first.Settings.LID);
    }

    [Fact]
    public void KatalogChangesReachTheServer()
    {
      // CurrentLID resolves licensee 10, which the fixture set.
      Assert.Equal("North Parts Group", dm.Settings.CurrentLID.Bez);
      Assert.NotNull(dm.Settings.CurrentLID.Icon);
      Assert.Equal("310", dm.Functions.Katalog.GetTecDocClientID(10));
      // Licensee 0 gives an empty client ID, not an error.
      Assert.Equal(string.Empty, dm.Functions.Katalog.GetTecDocClientID(0));
      // Only a catalogue that hands its master data to an APOLLO project write-protects it.
      Assert.False(dm.IsAPOLLOWriteProtectionEnabled);
      // Changing KID changes the write-protection result at once; it is set back because later
      // tests share this DataModule.
      dm.Settings.KID = 201;
      Assert.True(dm.IsAPOLLOWriteProtectionEnabled);
      dm.Settings.KID = 101;

      // Languages 4 and 6 are stored for the current catalogue; GetSprs without an argument and
      // GetSprs(101) read the same list because 101 is the current KID.
      Assert.True(dm.Functions.Katalog.SetSprs(new List<short> { 4, 6 }));
      Assert.Equal(new List<short> { 4, 6 }, dm.Functions.Katalog.GetSprs());
      // An unknown language is refused and changes nothing.
      Assert.False(dm.Functions.Katalog.SetSprs(new List<short> { 99 }));
      Assert.Equal(new List<short> { 4, 6 }, dm.Functions.Katalog.GetSprs(101));
    }

    [Fact]
    public void EinspeiserKeepsMatchCodesUnique()
    {
      // A positive return value is the new supplier's ID.
      int id = dm.Functions.Einspeiser.SaveEinspInfo(new EinspeiserInfo { LID = 10, Match = "NEWSUP", Alias = "New supplier" });
      Assert.True(id > 0);
      Assert.Equal("New supplier", dm.Functions.Einspeiser.GetEinspInfo(10, id).Alias);
      // -2 comes back for a match code already in use, compared without regard to case.
      Assert.Equal(-2, dm.Functions.Einspeiser.SaveEinspInfo(new EinspeiserInfo { LID = 10, Match = "newsup", Alias = "Same match" }));
      // Assigning the new supplier to catalogue 101 makes it appear in the current catalogue's
      // supplier list together with its licensee.
      Assert.True(dm.Functions.Einspeiser.SaveEinspKID(10, id, new List<short> { 101 }));
      Assert.Contains(dm.Functions.Einspeiser.GetKIDEinsps(), a => a.ID == id && a.LID == 10);
    }

    [Fact]
    public void DataCacheHoldsVersionsAndLanguages()
    {
      // Version key 2 is expected with this label; the language keys are sorted because dictionary
      // order is not fixed.
      Assert.Equal("26.2 07", dm.Functions.DataCache.MasterDataVersions[2].Bez);
      Assert.Equal(new short[] { 1, 4, 6 }, dm.Functions.DataCache.CurrentTecDocDataLanguages.Keys.OrderBy(k => k).ToArray());
      // The current data language is expected to use Windows code page 1252.
      Assert.Equal(1252, dm.CurrentDataLanguage.WindowsCodePage);
    }

    [Fact]
    public void SearchtreeExportHasTheNodesAndTheMissingArticles()
    {
      // The export is expected to reach node 1, its child node 2, and generic article 7 there,
      // whose criterion 200 has two key values.
      var export = dm.Functions.Searchtree.GetSearchTreeForExport(1, 10, 0, 1, 2);
      Assert.Equal("Bremsanlage", export.SearchTree.ChildNodes[1].Description);
      Assert.True(export.MaximumLevel >= 1);
      Assert.Equal(2, export.SearchTree.ChildNodes[1].ChildNodes[2].GenericArticles[7].Criteria[200].KeyValues.Count);

      // Rows are read by the GENARTNR column and converted, whatever numeric type the DataSet
      // holds, before checking that 7 is missing and 9 is not.
      DataSet missing = dm.Functions.Searchtree.GetMissingGenericArticlesOld(10, 4, 2, 101, 0, 2, 2);
      List<int> numbers = missing.Tables["genarts"].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["GENARTNR"])).ToList();
      Assert.DoesNotContain(9, numbers);
      Assert.Contains(7, numbers);
    }

    [Fact]
    public void TradeFilterExportWritesTheEntriesWithCategory()
    {
      // Trade filter 1 has versions 1 and 2, in that order.
      Assert.Equal(new short[] { 1, 2 }, dm.Functions.TradeFilter.GetTradeFilterVersions(1).Select(v => v.ID).ToArray());
      StringWriter writer = new StringWriter();
      // The export writes one line per entry; the output is split on the platform newline and
      // "101;A" must be one whole line.
      dm.Functions.CatalogData.TradeData.TradeFilterProcessing.ExportData(2, 1, EFilterType.DataSupplier, writer, EFilterCategories.AB, true, LANVOLIA.Enum.EExportIDFormat.TecDoc);
      Assert.Contains("101;A", writer.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void CatalogDataPlansImportJobsIntoFreeSlots()
    {
      // A dialog may read the job states before the catalogue data is loaded.
      dm.Functions.CatalogData.ClearData();
      // JobStatus is keyed by the status enum and must be readable right after ClearData.
      Assert.Equal(EJobStatus.Planned, dm.Functions.CatalogData.JobStatus[EJobStatus.Planned].ID);
      // CheckMissingData is true while catalogue data is unloaded and false after LoadAllData.
      Assert.True(dm.Functions.CatalogData.CheckMissingData());
      dm.Functions.CatalogData.LoadAllData(null);
      Assert.False(dm.Functions.CatalogData.CheckMissingData());
      // Slots are computed from the server's time, not the local clock, so the test takes
      // SystemTime.
      DateTime now = dm.Functions.CatalogData.SystemTime.Value;
      OnlineSystem system = dm.Functions.CatalogData.TradeData.GetTradeFilterOnlineSystems(1)[2];
      // The next day is used so that the lead time before now cannot remove the slot.
      DateTime day = now.Date.AddDays(1);
      var slots = TradeData.GetLoadingTimes(system, now, day, false, true, dm.Functions.CatalogData.TradeData.GetImportJobs(1));
      // The first offered slot; its ID books the job, and its StartMinute finds the job again.
      OnlineSystemTimeSpan slot = (OnlineSystemTimeSpan)slots.ValueListItems[0].DataValue;

      // A StatusBoard with no-op callbacks, since the test does not watch progress.
      StatusBoard board = new StatusBoard((m, p) => { }, m => { });
      // ProcessTradeFilter produces the file info that CreateImportJob then books.
      ImportJobInfo file = dm.Functions.CatalogData.TradeData.ProcessTradeFilter(board, 2, 1, EFilterType.DataSupplier, EFilterCategories.AB, true, false);
      Assert.True(dm.Functions.CatalogData.TradeData.CreateImportJob(1, new List<ImportJobInfo> { file },
        new List<ImportJobOnlineSystemDefinition> { new ImportJobOnlineSystemDefinition { OnlineSystemID = 2, PlannedDate = day, PlannedTime = slot.ID } }, "a@b.example"));

      // The slot is taken now: it is offered no more, and a second job there is refused.
      var jobs = dm.Functions.CatalogData.TradeData.GetImportJobs(1);
      // Zero here and one after the revoke show the day had exactly one free slot, and the booking
      // took it.
      Assert.Equal(0, TradeData.GetLoadingTimes(system, now, day, false, true, jobs).ValueListItems.Count);
      Assert.False(dm.Functions.CatalogData.TradeData.CreateImportJob(1, new List<ImportJobInfo> { file },
        new List<ImportJobOnlineSystemDefinition> { new ImportJobOnlineSystemDefinition { OnlineSystemID = 2, PlannedDate = day, PlannedTime = slot.ID } }, null));
      // The job's PlannedTime is the day plus the slot's StartMinute, which picks it out among
      // filter 1's jobs.
      ImportJob job = jobs.Values.Single(j => j.OnlineSystemID == 2 && j.PlannedTime == day.AddMinutes(slot.StartMinute));
      // Revoking returns the new status, and the slot becomes free again.
      Assert.Equal(EJobStatus.Revoked, dm.Functions.CatalogData.TradeData.RevokeImportJob(job.ID));
      Assert.Equal(1, TradeData.GetLoadingTimes(system, now, day, false, true, dm.Functions.CatalogData.TradeData.GetImportJobs(1)).ValueListItems.Count);
    }

    [Fact]
    public void KundenverwaltungKeepsCustomersCodesAndTraders()
    {
      var kv = dm.Functions.Kundenverwaltung;
      // Customer master data starts missing and is loaded on demand.
      Assert.True(kv.MasterData.CheckMissingMasterData(ELoadMode.Customer));
      kv.MasterData.LoadAllData(ELoadMode.Customer, null);
      Assert.False(kv.MasterData.CheckMissingMasterData(ELoadMode.Customer));
      Assert.NotNull(dm.CustomerManagementSID);
      Assert.Equal(2000, kv.Trader.Traders[2000].ID);

      // COLUMN1 carries the customer number; the results are sorted because their order is not
      // fixed.
      var search = kv.Customer.GetCustomerSearchResults(2, "garage", 0);
      Assert.Equal(new[] { "S-0100", "S-0200" }, search.Value.Select(r => r.COLUMN1).OrderBy(c => c).ToArray());

      // The server gives the new customer its IKndNr, which is used to read it back.
      var saved = kv.Customer.SetCustomer(new Customer { Trader = 2000, CustomerNo = "S-0300", Memo = "new" });
      Assert.Equal(EError.None, saved.Code);
      Assert.Equal("S-0300", kv.Customer.GetCustomer(saved.Value.IKndNr).Value.CustomerNo);
      // A second customer with the same number for the same trader is refused with DBDuplicateKey.
      Assert.Equal(EError.DBDuplicateKey, kv.Customer.SetCustomer(new Customer { Trader = 2000, CustomerNo = "S-0300" }).Code);

      // Activations are counted: the fourth of one customer, module and version is refused.
      for (int i = 0; i < 2; i++)
        Assert.Equal(EError.None, kv.Customer.GetCustomerUserCode(ECodeMode.ActivateFromServer, 2000, 2, 1, null, 1, null, 1, "PC-" + i, false, false).Code);
      // Two successful activations plus one the server already holds make three, so the next one
      // is over the limit; GetCustomerActivations confirms the three.
      Assert.Equal(EError.WARN_MD_CodeActivationCountExceeded, kv.Customer.GetCustomerUserCode(ECodeMode.ActivateFromServer, 2000, 2, 1, null, 1, null, 1, "PC-9", false, false).Code);
      Assert.Equal(3, kv.Customer.GetCustomerActivations(2000, 2, 1, 1).Value.Activations.Count);

      // A trader saved with an old changeset is refused.
      Trader trader = kv.Trader.Traders[1000];
      // Saving with the current changeset succeeds and moves it on, so a second save with the same
      // old changeset gets CHANGESET_LOCK.
      Assert.Equal(EError.None, kv.Trader.Save(new Trader { ID = 1000, Bez = "Renamed", CatalogID = 101, Changeset = trader.Changeset }).Code);
      Assert.Equal(EError.CHANGESET_LOCK, kv.Trader.Save(new Trader { ID = 1000, Bez = "Again", CatalogID = 101, Changeset = trader.Changeset }).Code);
    }

    [Fact]
    public void HitsComeToTheCsvFileOnePerDay()
    {
      var kv = dm.Functions.Kundenverwaltung;
      // A three-day range, both ends included.
      DateTime from = new DateTime(2026, 12, 1), to = new DateTime(2026, 12, 3);
      // The hit getters take to before from.
      var hits = kv.Customer.GetCustomerHits(2000, 1, null, null, to, from);
      // Customers 2 and 3 have hits in the range, in this order.
      Assert.Equal(new[] { 2, 3 }, hits.Value.Select(h => h.IKndNr).ToArray());
      // A unique file in the temp folder, deleted as soon as it has been read.
      string dir = Path.GetTempPath(), file = "dm-hits-" + Guid.NewGuid().ToString("N") + ".csv";
      kv.Export.ExportUserHitsToFile(dir, file, hits, from, to, kv.Trader.AllTraders.Single(t => t.ID == 2000));
      string[] lines = File.ReadAllLines(Path.Combine(dir, file));
      File.Delete(Path.Combine(dir, file));
      // The header quotes the text columns and adds one date column per day from 'from' to 'to';
      // the row gives the counts per day, with 0 for a day without hits.
      Assert.Equal("\"Trader\";\"CustomerNo\";\"User\";01.12.2026;02.12.2026;03.12.2026", lines[0]);
      Assert.Equal("\"South Parts Dealer\";\"S-0100\";\"editor\";40;55;0", lines[1]);
    }
  }
}
