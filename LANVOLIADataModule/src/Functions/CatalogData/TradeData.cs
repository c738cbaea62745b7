using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Infragistics.Win;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;
using LANVOLIA.V2.Datatypes.Request.CatalogData;
using LANVOLIA.V2.Datatypes.Request.TradeFilter;
using LANVOLIA.V2.Datatypes.TradeFilter;
using LANVOLIA.V2.Datatypes.TradeFilter.Enums;
using LANVOLIA.V2.Datatypes.Response;
using LANVOLIA.V2.Datatypes.Response.CatalogData;

namespace LANVOLIA.DataModule.Functions.CatalogData
{
  /// <summary>Trade references and the import jobs that load trade filters into online systems.</summary>
  public class TradeData
  {
    /// <summary>Outside developer mode a slot must lie at least this far ahead of the server time.</summary>
    public static readonly TimeSpan LeadTime = TimeSpan.FromHours(1);

    private readonly DataModule _DataModule;

    internal TradeData(DataModule dataModule)
    {
      _DataModule = dataModule;
      TradeFilterProcessing = new TradeFilterProcessing(dataModule);
    }

    private Services.CatalogDataService Service
    {
      get { return _DataModule.Functions.Connection.CatalogData; }
    }

    public TradeFilterProcessing TradeFilterProcessing { get; private set; }

    /// <summary>The trade references by ID (loaded by CatalogDataController.LoadAllData).</summary>
    public Dictionary<int, TradeReference> TradeReferences { get; internal set; }

    public Dictionary<int, TraderInformation> TraderInformations { get; internal set; }

    internal void Clear()
    {
      TradeReferences = null;
      TraderInformations = null;
    }

    /// <summary>
    /// Saves a trade reference. Unless ignoreDuplicateOnlineID, a reference whose online ID is
    /// already used is not saved and the references using it come back; null means saved.
    /// </summary>
    public List<TradeReference> SetTradeReference(TradeReference tradeReference, bool ignoreDuplicateOnlineID)
    {
      SetTradeReferenceResponse response = Connection.Value(Service.SetTradeReference(new SetTradeReferenceRequest { TradeReference = tradeReference, IgnoreDuplicateOnlineID = ignoreDuplicateOnlineID }));
      if (response.DuplicateTradeReferenceOnlineIDs != null && response.DuplicateTradeReferenceOnlineIDs.Count > 0)
        return response.DuplicateTradeReferenceOnlineIDs;

      // The caller keeps TradeReferences (TradeReferenceManagerDialog adds a new reference to it
      // and to its list together, and removes a deleted one).
      if (!tradeReference.Deleted)
        tradeReference.ID = response.TradeReferenceID;
      return null;
    }

    public Dictionary<int, ImportJob> GetImportJobs(int tradeFilterID)
    {
      return Connection.Value(Service.GetImportJobs(new GetImportJobsRequest { TradeFilterID = tradeFilterID, ClientTimeZoneInfo = TimeZoneInfo.Local })).ImportJobs;
    }

    public Dictionary<int, OnlineSystem> GetTradeFilterOnlineSystems(int tradeFilterID)
    {
      return Connection.Value(Service.GetTradeFilterOnlineSystems(new GetTradeFilterOnlineSystemsRequest { TradeFilterID = tradeFilterID, ClientTimeZoneInfo = TimeZoneInfo.Local })).OnlineSystems;
    }

    /// <summary>Plans the import of a trade filter into online systems (notifying the given addresses); false when the server refused it.</summary>
    public bool CreateImportJob(int tradeFilterID, List<ImportJobInfo> importJobInfos, List<ImportJobOnlineSystemDefinition> onlineSystemDefinitions, string notificationReceiver)
    {
      CreateImportJobRequest request = new CreateImportJobRequest
      {
        TradeFilterID = tradeFilterID,
        ImportJobInfos = importJobInfos,
        OnlineSystemDefinitions = onlineSystemDefinitions,
        NotificationReceiver = notificationReceiver,
        NotificationLanguage = _DataModule.Settings.SprNrApp,
        ClientTimeZoneInfo = TimeZoneInfo.Local
      };
      Result<CreateImportJobResponse> result = Service.CreateImportJob(request);
      return result.Code == MILATIA.Enums.EError.None && result.Value.Success;
    }

    /// <summary>Moves the jobs of an import group; gives the online systems whose new slot was refused.</summary>
    public List<int> ChangeImportJobTime(string importJobGroupID, List<ImportJobOnlineSystemDefinition> onlineSystemDefinitions)
    {
      ChangeImportJobTimeResponse response = Connection.Value(Service.ChangeImportJobTime(new ChangeImportJobTimeRequest { ImportJobGroupID = importJobGroupID, OnlineSystemDefinitions = onlineSystemDefinitions }));
      return response.InvalidOnlineSystemIDs ?? new List<int>();
    }

    /// <summary>Revokes a planned job; gives the job's status afterwards.</summary>
    public EJobStatus RevokeImportJob(int importJobID)
    {
      return Connection.Value(Service.RevokeImportJob(new RevokeImportJobRequest { ImportJobID = importJobID })).JobStatus;
    }

    /// <summary>
    /// Builds the export file of a trade filter version, hands it to the server and gives the
    /// description of the file for CreateImportJob (a trade filter import, the job type 005's
    /// import-job grid lets the user reschedule).
    /// </summary>
    public ImportJobInfo ProcessTradeFilter(StatusBoard statusBoard, short versionID, int tradeFilterID, EFilterType filterType, EFilterCategories filterCategory, bool exportCategory, bool isMixedModeDb)
    {
      statusBoard.SetMaximumValue(3);
      statusBoard.IncreaseProgress(_DataModule.LanguageManager.GetText(1030), null);
      StringWriter writer = new StringWriter();
      TradeFilterProcessing.ExportData(versionID, tradeFilterID, filterType, writer, filterCategory, exportCategory,
        isMixedModeDb ? LANVOLIA.Enum.EExportIDFormat.MixedMode : LANVOLIA.Enum.EExportIDFormat.TecDoc);

      statusBoard.IncreaseProgress(_DataModule.LanguageManager.GetText(1030), null);
      string fileName = string.Format("TF_{0}_{1}_{2:yyyyMMddHHmmss}.csv", tradeFilterID, versionID, DateTime.Now);
      byte[] data = Encoding.UTF8.GetBytes(writer.ToString());
      string fileID = Connection.Value(Service.UploadImportFile(fileName, tradeFilterID, versionID, data));

      statusBoard.IncreaseProgress(_DataModule.LanguageManager.GetText(1030), 3);
      return new ImportJobInfo
      {
        FileName = fileID,
        JobType = EJobType.TradeFilterImport
      };
    }

    /// <summary>
    /// The free loading slots of an online system on a day, as list items whose values are the
    /// OnlineSystemTimeSpan. A slot is free when it lies after the server time (plus LeadTime
    /// outside developer mode; past slots count only when nothing is edited) and no job that is
    /// not revoked is planned into it.
    /// </summary>
    public static ValueList GetLoadingTimes(OnlineSystem onlineSystem, DateTime systemTime, DateTime date, bool devMode, bool isEditable, Dictionary<int, ImportJob> importJobs)
    {
      ValueList valueList = new ValueList();
      if (onlineSystem == null || onlineSystem.TimeSpans == null)
        return valueList;

      List<OnlineSystemTimeSpan> timeSpans = new List<OnlineSystemTimeSpan>(onlineSystem.TimeSpans);
      timeSpans.Sort((a, b) => a.StartMinute.CompareTo(b.StartMinute));
      DateTime earliest = devMode ? systemTime : systemTime + LeadTime;
      foreach (OnlineSystemTimeSpan timeSpan in timeSpans)
      {
        DateTime slot = date.Date.AddMinutes(timeSpan.StartMinute);
        if (isEditable && slot <= earliest)
          continue;
        if (IsTaken(onlineSystem.ID, slot, importJobs))
          continue;
        valueList.ValueListItems.Add(timeSpan, slot.ToString("HH:mm"));
      }
      return valueList;
    }

    private static bool IsTaken(int onlineSystemID, DateTime slot, Dictionary<int, ImportJob> importJobs)
    {
      if (importJobs == null)
        return false;
      foreach (ImportJob importJob in importJobs.Values)
        if (importJob.OnlineSystemID == onlineSystemID && importJob.JobStatus != EJobStatus.Revoked && importJob.PlannedTime == slot)
          return true;
      return false;
    }
  }
}
