// Stands in for the product's server: the catalogue-data service (Services/CatalogDataService.asmx):
// trade references, the online systems a trade filter goes to, and the import jobs that load
// trade-filter files into them at planned time slots. Times are kept in the server's time zone
// and given in the client's.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;
using LANVOLIA.V2.Datatypes.MasterData;
using LANVOLIA.V2.Datatypes.Request.CatalogData;
using LANVOLIA.V2.Datatypes.Request.MasterData;
using LANVOLIA.V2.Datatypes.Response.CatalogData;
using LanvoliaServer.Data;
using MILATIA.Enums;

namespace LanvoliaServer.Services
{
    public partial class CatalogDataService
    {
        /// <summary>
        /// Serves the catalogue operations from DataTables reached through Store, among them the
        /// ImportFile, DateFormat, JobStatus and JobType tables that Schema describes. Reads turn
        /// rows into response objects and dictionaries keyed by ID, leaving deleted trade
        /// references out; writes change rows in place, and checks that fail throw ServiceError. An
        /// upload stores a file base64-encoded under an id with a GUID prefix. CreateImportJob then
        /// plans that file for each chosen online system, but only after Slot has checked every
        /// slot, so a bad slot stops it before any job row is written. Times are stored in server
        /// local time; ToClient and FromClient convert them for the request's client time zone, and
        /// a null zone leaves a time as it is.
        /// </summary>
        [StoreSchema]
        private static void Schema(DataSet ds)
        {
            StoreSchema.Table(ds, "DateFormat", "ID:short*", "Format", "Separator", "TextID:short");
            StoreSchema.Table(ds, "JobStatus", "TextID:short?");
            StoreSchema.Table(ds, "JobType", "TextID:short?");
            StoreSchema.Table(ds, "ImportFile", "FileID*", "FileName", "FID:int", "VersionID:short", "Created:DateTime", "Size:int", "Data?");
        }

        private static GetDataVersionsResponse DoGetDataVersions(GetDataVersionsRequest request)
        {
            return new GetDataVersionsResponse
            {
                DataVersions = Store.Table("DataVersion").Rows.Cast<DataRow>().Select(r => new MasterDataVersion
                {
                    ID = (short)r["VersionID"],
                    Bez = (string)r["Bez"],
                    HasData = (bool)r["HasData"],
                    PreviousVersionID = Nullable<short>(r, "PreviousVersionID"),
                    SubVersion = Nullable<short>(r, "SubVersion"),
                }).OrderBy(v => v.ID).ToList()
            };
        }

        private static GetDateFormatsResponse DoGetDateFormats(GetDateFormatsRequest request)
        {
            return new GetDateFormatsResponse
            {
                DateFormats = Store.Table("DateFormat").Rows.Cast<DataRow>().ToDictionary(r => (byte)(short)r["ID"],
                    r => new DateFormat { ID = (byte)(short)r["ID"], Format = (string)r["Format"], Separator = (string)r["Separator"], TextID = (short)r["TextID"] })
            };
        }

        private static GetJobStatusResponse DoGetJobStatus(GetJobStatusRequest request)
        {
            return new GetJobStatusResponse
            {
                JobStatus = Store.Table("JobStatus").Rows.Cast<DataRow>().ToDictionary(r => (EJobStatus)(short)r["ID"],
                    r => new JobStatus { ID = (EJobStatus)(short)r["ID"], TextID = Nullable<short>(r, "TextID") ?? 0 })
            };
        }

        private static GetJobTypesResponse DoGetJobTypes(GetJobTypesRequest request)
        {
            return new GetJobTypesResponse
            {
                JobTypes = Store.Table("JobType").Rows.Cast<DataRow>().ToDictionary(r => (EJobType)(short)r["ID"],
                    r => new JobType { JobTypeID = (EJobType)(short)r["ID"], TextID = Nullable<short>(r, "TextID") ?? 0 })
            };
        }

        private static GetTradeReferencesResponse DoGetTradeReferences(GetTradeReferencesRequest request)
        {
            return new GetTradeReferencesResponse
            {
                TradeReferences = Store.Table("TradeReference").Rows.Cast<DataRow>().Where(r => !(bool)r["Deleted"])
                    .ToDictionary(r => (int)r["ID"], ToTradeReference)
            };
        }

        private static GetTraderInformationsResponse DoGetTraderInformations(GetTraderInformationsRequest request)
        {
            return new GetTraderInformationsResponse
            {
                TraderInformations = Store.Table("Trader").Rows.Cast<DataRow>()
                    .ToDictionary(r => (int)r["TraderID"], r => new TraderInformation { ID = (int)r["TraderID"], Description = (string)r["Bez"] })
            };
        }

        private static GetImportJobsResponse DoGetImportJobs(GetImportJobsRequest request)
        {
            Find("TradeFilter", request.TradeFilterID);
            return new GetImportJobsResponse
            {
                ImportJobs = Rows("ImportJob", "FID", request.TradeFilterID).ToDictionary(r => (int)r["ID"], r => new ImportJob
                {
                    ID = (int)r["ID"],
                    ImportGroupID = (string)r["ImportGroupID"],
                    Internal = (bool)r["Internal"],
                    JobStatus = (EJobStatus)(short)r["JobStatus"],
                    JobType = (EJobType)(short)r["JobType"],
                    OnlineSystemID = (int)r["OnlineSystemID"],
                    PlannedTime = ToClient((DateTime)r["PlannedTime"], request.ClientTimeZoneInfo),
                    PlannedTimeID = Nullable<int>(r, "PlannedTimeID") ?? 0,
                    OnlineSystemDescription = (string)Find("OnlineSystem", r["OnlineSystemID"])["Description"],
                    JobTypeDescription = (string)Find("JobType", r["JobType"])["Bez"],
                    CreateDate = ToClient((DateTime)r["Created"], request.ClientTimeZoneInfo),
                })
            };
        }

        /// <summary>The online systems the trade filter goes to, each with its data version and its loading time slots.</summary>
        private static GetTradeFilterOnlineSystemsResponse DoGetTradeFilterOnlineSystems(GetTradeFilterOnlineSystemsRequest request)
        {
            Find("TradeFilter", request.TradeFilterID);
            Dictionary<int, OnlineSystem> systems = new Dictionary<int, OnlineSystem>();
            foreach (DataRow link in Rows("TradeFilterOnlineSystem", "FID", request.TradeFilterID))
            {
                DataRow system = Find("OnlineSystem", link["OnlineSystemID"]);
                int id = (int)system["ID"];
                systems[id] = new OnlineSystem
                {
                    ID = id,
                    Description = (string)system["Description"],
                    Version = (short)system["VersionID"],
                    SubVersion = Nullable<short>(Find("DataVersion", system["VersionID"]), "SubVersion") ?? 0,
                    Internal = (bool)system["IsDevelopment"],
                    IsMixedModeDataBase = (bool)system["IsMixedModeDataBase"],
                    TimeSpans = Rows("OnlineSystemTimeSlot", "OnlineSystemID", id).Select(ToTimeSpan).OrderBy(t => t.StartMinute).ToList(),
                };
            }
            return new GetTradeFilterOnlineSystemsResponse { OnlineSystems = systems };
        }

        /// <summary>Keeps an uploaded trade-filter file; gives its id for the import job.</summary>
        private static string DoUploadImportFile(string fileName, int tradeFilterID, short versionID, byte[] data)
        {
            Find("TradeFilterVersion", tradeFilterID, versionID);
            string fileID = Guid.NewGuid().ToString("N") + "_" + System.IO.Path.GetFileName(fileName ?? "file");
            Store.Table("ImportFile").Rows.Add(fileID, fileName ?? "", tradeFilterID, versionID, DateTime.Now, data == null ? 0 : data.Length,
                data == null ? (object)DBNull.Value : Convert.ToBase64String(data));
            return fileID;
        }

        /// <summary>
        /// Plans one job per file and online system in a new import group, beside the done import of
        /// the file. Every slot must belong to its online system, lie ahead and be free; otherwise
        /// nothing is planned.
        /// </summary>
        private static CreateImportJobResponse DoCreateImportJob(CreateImportJobRequest request)
        {
            Find("TradeFilter", request.TradeFilterID);
            if (request.ImportJobInfos == null || request.ImportJobInfos.Count == 0 || request.OnlineSystemDefinitions == null || request.OnlineSystemDefinitions.Count == 0)
                throw new ServiceError(EError.Inconsistent_Input, "no file or no online system");
            List<DataRow> files = request.ImportJobInfos.Select(i => Find("ImportFile", i.FileName)).ToList();
            if (files.Any(f => (int)f["FID"] != request.TradeFilterID))
                throw new ServiceError(EError.Inconsistent_Input, "a file belongs to another trade filter");

            List<DateTime> slots = new List<DateTime>();
            foreach (ImportJobOnlineSystemDefinition definition in request.OnlineSystemDefinitions)
            {
                DateTime slot = Slot(definition, request.ClientTimeZoneInfo, null);
                slots.Add(slot);
            }

            DataTable jobs = Store.Table("ImportJob");
            string group = NextGroupID();
            for (int d = 0; d < request.OnlineSystemDefinitions.Count; d++)
            {
                ImportJobOnlineSystemDefinition definition = request.OnlineSystemDefinitions[d];
                bool isDevelopment = (bool)Find("OnlineSystem", definition.OnlineSystemID)["IsDevelopment"];
                for (int f = 0; f < files.Count; f++)
                {
                    jobs.Rows.Add(Store.NextId(jobs, "ID"), request.TradeFilterID, files[f]["VersionID"], group, definition.OnlineSystemID,
                        (short)request.ImportJobInfos[f].JobType, (short)EJobStatus.Planned, slots[d], definition.PlannedTime, isDevelopment,
                        Db(request.NotificationReceiver), DateTime.Now);
                    // The file is taken in for the online system at once: a done trade-data import
                    // in the same group (005's reschedule dialog lists the group's systems from it).
                    jobs.Rows.Add(Store.NextId(jobs, "ID"), request.TradeFilterID, files[f]["VersionID"], group, definition.OnlineSystemID,
                        (short)EJobType.TradeDataImport, (short)EJobStatus.Success, DateTime.Now, definition.PlannedTime, isDevelopment,
                        DBNull.Value, DateTime.Now);
                }
            }
            return new CreateImportJobResponse { Success = true };
        }

        /// <summary>Moves the planned jobs of a group to new slots; a slot that is not free leaves its online system as it was.</summary>
        private static ChangeImportJobTimeResponse DoChangeImportJobTime(ChangeImportJobTimeRequest request)
        {
            DataRow[] group = Rows("ImportJob", "ImportGroupID", request.ImportJobGroupID ?? "");
            if (group.Length == 0)
                throw new ServiceError(EError.CheckDataFailed, "no import group " + request.ImportJobGroupID);
            List<int> valid = new List<int>(), invalid = new List<int>();
            foreach (ImportJobOnlineSystemDefinition definition in request.OnlineSystemDefinitions ?? new List<ImportJobOnlineSystemDefinition>())
            {
                DataRow[] jobs = group.Where(j => (int)j["OnlineSystemID"] == definition.OnlineSystemID && (short)j["JobStatus"] == (short)EJobStatus.Planned).ToArray();
                DateTime slot;
                try
                {
                    slot = Slot(definition, null, jobs);
                }
                catch (ServiceError)
                {
                    invalid.Add(definition.OnlineSystemID);
                    continue;
                }
                if (jobs.Length == 0)
                {
                    invalid.Add(definition.OnlineSystemID);
                    continue;
                }
                foreach (DataRow job in jobs)
                {
                    job["PlannedTime"] = slot;
                    job["PlannedTimeID"] = definition.PlannedTime;
                }
                valid.Add(definition.OnlineSystemID);
            }
            return new ChangeImportJobTimeResponse { ValidOnlineSystemIDs = valid, InvalidOnlineSystemIDs = invalid, Success = invalid.Count == 0 };
        }

        /// <summary>Revokes a planned job; gives the job's status afterwards (a job already running or done keeps its status).</summary>
        private static RevokeImportJobResponse DoRevokeImportJob(RevokeImportJobRequest request)
        {
            DataRow job = Find("ImportJob", request.ImportJobID);
            if ((short)job["JobStatus"] == (short)EJobStatus.Planned)
                job["JobStatus"] = (short)EJobStatus.Revoked;
            return new RevokeImportJobResponse { JobStatus = (EJobStatus)(short)job["JobStatus"] };
        }

        /// <summary>
        /// Adds (no ID), changes or deletes (Deleted) a trade reference. Other references with the
        /// same online ID stop the change and come back, unless they are to be ignored.
        /// </summary>
        private static SetTradeReferenceResponse DoSetTradeReference(SetTradeReferenceRequest request)
        {
            TradeReference reference = request.TradeReference;
            DataTable table = Store.Table("TradeReference");
            if (reference.Deleted)
            {
                Find("TradeReference", reference.ID ?? 0)["Deleted"] = true;
                return new SetTradeReferenceResponse { TradeReferenceID = reference.ID.Value };
            }

            List<TradeReference> duplicates = table.Rows.Cast<DataRow>()
                .Where(r => !(bool)r["Deleted"] && (int)r["OnlineID"] == reference.OnlineID && (!reference.ID.HasValue || (int)r["ID"] != reference.ID.Value))
                .Select(ToTradeReference).ToList();
            if (duplicates.Count > 0 && !request.IgnoreDuplicateOnlineID)
                return new SetTradeReferenceResponse { TradeReferenceID = reference.ID ?? 0, DuplicateTradeReferenceOnlineIDs = duplicates };

            Find("Trader", reference.TraderID);
            DataRow row = reference.ID.HasValue ? Find("TradeReference", reference.ID.Value) : table.Rows.Add(Store.NextId(table, "ID"));
            row["TraderID"] = reference.TraderID;
            row["OnlineID"] = reference.OnlineID;
            row["Description"] = reference.Description ?? "";
            row["DataReferenceType"] = (short)reference.DataReferenceType;
            row["Deleted"] = false;
            return new SetTradeReferenceResponse { TradeReferenceID = (int)row["ID"] };
        }

        private static DateTime DoGetSystemTime(GetSystemTimeRequest request)
        {
            return ToClient(DateTime.Now, request.ClientTimeZoneInfo);
        }

        // --- helpers ---

        /// <summary>
        /// The time of a slot on the planned day (in the server's time zone), checked: the slot
        /// belongs to the online system, lies ahead and holds no other job that is not revoked.
        /// </summary>
        private static DateTime Slot(ImportJobOnlineSystemDefinition definition, TimeZoneInfo clientTimeZone, DataRow[] ownJobs)
        {
            DataRow slotRow = Store.Table("OnlineSystemTimeSlot").Rows.Find(definition.PlannedTime);
            if (slotRow == null || (int)slotRow["OnlineSystemID"] != definition.OnlineSystemID)
                throw new ServiceError(EError.CheckDataFailed, "slot " + definition.PlannedTime + " is not one of online system " + definition.OnlineSystemID);
            DateTime day = clientTimeZone == null ? definition.PlannedDate.Date : FromClient(definition.PlannedDate, clientTimeZone).Date;
            DateTime slot = day.Add(TimeSpan.Parse((string)slotRow["Time"]));
            if (slot <= DateTime.Now)
                throw new ServiceError(EError.CheckDataFailed, "slot " + slot + " has passed");
            foreach (DataRow job in Rows("ImportJob", "OnlineSystemID", definition.OnlineSystemID))
                if ((DateTime)job["PlannedTime"] == slot && (short)job["JobStatus"] != (short)EJobStatus.Revoked && (ownJobs == null || !ownJobs.Contains(job)))
                    throw new ServiceError(EError.Duplicate, "slot " + slot + " of online system " + definition.OnlineSystemID + " is taken");
            return slot;
        }

        private static OnlineSystemTimeSpan ToTimeSpan(DataRow row)
        {
            TimeSpan start = TimeSpan.Parse((string)row["Time"]);
            return new OnlineSystemTimeSpan
            {
                ID = (int)row["ID"],
                Description = start.ToString(@"hh\:mm"),
                StartMinute = (int)start.TotalMinutes,
                EndMinute = (int)start.TotalMinutes + 60,
            };
        }

        private static TradeReference ToTradeReference(DataRow row)
        {
            return new TradeReference
            {
                ID = (int)row["ID"],
                TraderID = (int)row["TraderID"],
                OnlineID = (int)row["OnlineID"],
                Description = (string)row["Description"],
                DataReferenceType = (EDataReferenceType)(short)row["DataReferenceType"],
                Deleted = (bool)row["Deleted"],
            };
        }

        private static string NextGroupID()
        {
            int max = 0;
            foreach (DataRow row in Store.Table("ImportJob").Rows)
            {
                int number;
                string id = (string)row["ImportGroupID"];
                if (id.StartsWith("G-") && int.TryParse(id.Substring(2), out number))
                    max = Math.Max(max, number);
            }
            return "G-" + (max + 1).ToString("0000");
        }

        private static DateTime ToClient(DateTime serverTime, TimeZoneInfo clientTimeZone)
        {
            return clientTimeZone == null ? serverTime : TimeZoneInfo.ConvertTime(DateTime.SpecifyKind(serverTime, DateTimeKind.Unspecified), TimeZoneInfo.Local, clientTimeZone);
        }

        private static DateTime FromClient(DateTime clientTime, TimeZoneInfo clientTimeZone)
        {
            return TimeZoneInfo.ConvertTime(DateTime.SpecifyKind(clientTime, DateTimeKind.Unspecified), clientTimeZone, TimeZoneInfo.Local);
        }
    }
}
