using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinProgressBar;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;
using LANVOLIA.V2.Datatypes.MasterData;
using LANVOLIA.V2.Datatypes.Request.CatalogData;
using LANVOLIA.V2.Datatypes.Request.MasterData;

namespace LANVOLIA.DataModule.Functions.CatalogData
{
  /// <summary>
  /// The catalogue data (trade references, import jobs of trade filters): the lookup tables are
  /// loaded once by LoadAllData and kept until ClearData.
  /// </summary>
  public class CatalogDataController
  {
    private readonly DataModule _DataModule;

    internal CatalogDataController(DataModule dataModule)
    {
      _DataModule = dataModule;
      TradeData = new TradeData(dataModule);
    }

    internal Services.CatalogDataService Service
    {
      get { return _DataModule.Functions.Connection.CatalogData; }
    }

    public TradeData TradeData { get; private set; }

    private List<MasterDataVersion> _DataVersions;
    private Dictionary<EJobStatus, JobStatus> _JobStatus;
    private Dictionary<EJobType, JobType> _JobTypes;
    private Dictionary<byte, DateFormat> _DateFormats;

    // The lookup tables are loaded by LoadAllData, or on first use by a dialog opened before it.

    public List<MasterDataVersion> DataVersions
    {
      get { return _DataVersions ?? (_DataVersions = Connection.Value(Service.GetDataVersions(new GetDataVersionsRequest())).DataVersions); }
    }

    public Dictionary<EJobStatus, JobStatus> JobStatus
    {
      get { return _JobStatus ?? (_JobStatus = WithTexts(Connection.Value(Service.GetJobStatus(new GetJobStatusRequest())).JobStatus)); }
    }

    public Dictionary<EJobType, JobType> JobTypes
    {
      get { return _JobTypes ?? (_JobTypes = WithTexts(Connection.Value(Service.GetJobTypes(new GetJobTypesRequest())).JobTypes)); }
    }

    public Dictionary<byte, DateFormat> DateFormats
    {
      get { return _DateFormats ?? (_DateFormats = WithTexts(Connection.Value(Service.GetDateFormats(new GetDateFormatsRequest())).DateFormats)); }
    }

    /// <summary>The descriptions of the entries are texts of the program.</summary>
    private Dictionary<TKey, TValue> WithTexts<TKey, TValue>(Dictionary<TKey, TValue> entries) where TValue : V2.Datatypes.LanguageManagerDescription
    {
      foreach (TValue entry in entries.Values)
        entry.LanguageManager = _DataModule.LanguageManager;
      return entries;
    }

    /// <summary>The server's time, in the time zone of this client.</summary>
    public DateTime? SystemTime
    {
      get { return Connection.Value(Service.GetSystemTime(new GetSystemTimeRequest { ClientTimeZoneInfo = TimeZoneInfo.Local })); }
    }

    /// <summary>True when LoadAllData has to run before the catalogue data can be shown.</summary>
    public bool CheckMissingData()
    {
      return _DataVersions == null || _JobStatus == null || _JobTypes == null || _DateFormats == null
        || TradeData.TradeReferences == null || TradeData.TraderInformations == null;
    }

    public void ClearData()
    {
      _DataVersions = null;
      _JobStatus = null;
      _JobTypes = null;
      _DateFormats = null;
      TradeData.Clear();
    }

    /// <summary>Loads every lookup table, one step of the progress bar each.</summary>
    public void LoadAllData(UltraProgressBar progressBar)
    {
      List<Action> steps = new List<Action>
      {
        () => { _DataVersions = null; var load = DataVersions; },
        () => { _JobStatus = null; var load = JobStatus; },
        () => { _JobTypes = null; var load = JobTypes; },
        () => { _DateFormats = null; var load = DateFormats; },
        () => TradeData.TradeReferences = Connection.Value(Service.GetTradeReferences(new GetTradeReferencesRequest())).TradeReferences,
        () => TradeData.TraderInformations = Connection.Value(Service.GetTraderInformations(new GetTraderInformationsRequest())).TraderInformations,
      };
      Progress.Run(progressBar, steps);
    }
  }

  /// <summary>Runs loading steps and moves a progress bar (which may be null) along.</summary>
  internal static class Progress
  {
    internal static void Run(UltraProgressBar progressBar, List<Action> steps)
    {
      if (progressBar != null)
      {
        progressBar.Minimum = 0;
        progressBar.Maximum = steps.Count;
        progressBar.Value = 0;
      }
      foreach (Action step in steps)
      {
        step();
        if (progressBar != null)
        {
          progressBar.Value++;
          progressBar.Refresh();
        }
      }
    }
  }
}
