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

    public List<MasterDataVersion> DataVersions { get; private set; }

    public Dictionary<EJobStatus, JobStatus> JobStatus { get; private set; }

    public Dictionary<EJobType, JobType> JobTypes { get; private set; }

    public Dictionary<byte, DateFormat> DateFormats { get; private set; }

    /// <summary>The server's time, in the time zone of this client.</summary>
    public DateTime? SystemTime
    {
      get { return Connection.Value(Service.GetSystemTime(new GetSystemTimeRequest { ClientTimeZoneInfo = TimeZoneInfo.Local })); }
    }

    /// <summary>True when LoadAllData has to run before the catalogue data can be shown.</summary>
    public bool CheckMissingData()
    {
      return DataVersions == null || JobStatus == null || JobTypes == null || DateFormats == null
        || TradeData.TradeReferences == null || TradeData.TraderInformations == null;
    }

    public void ClearData()
    {
      DataVersions = null;
      JobStatus = null;
      JobTypes = null;
      DateFormats = null;
      TradeData.Clear();
    }

    /// <summary>Loads every lookup table, one step of the progress bar each.</summary>
    public void LoadAllData(UltraProgressBar progressBar)
    {
      List<Action> steps = new List<Action>
      {
        () => DataVersions = Connection.Value(Service.GetDataVersions(new GetDataVersionsRequest())).DataVersions,
        () => JobStatus = Connection.Value(Service.GetJobStatus(new GetJobStatusRequest())).JobStatus,
        () => JobTypes = Connection.Value(Service.GetJobTypes(new GetJobTypesRequest())).JobTypes,
        () => DateFormats = Connection.Value(Service.GetDateFormats(new GetDateFormatsRequest())).DateFormats,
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
