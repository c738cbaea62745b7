// Stands in for the product's server: CatalogDataService (Services/CatalogDataService.asmx), the
// catalogue data of trade filters: data versions, date formats, job types and states, trade
// references and the traders they belong to, and the import jobs that load a trade filter's
// file (uploaded first) into online systems at one of their time slots. Times are kept in the
// server's time zone and shown in the client's (ClientTimeZoneInfo).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;
using LANVOLIA.V2.Datatypes.Request.CatalogData;
using LANVOLIA.V2.Datatypes.Request.MasterData;
using LANVOLIA.V2.Datatypes.Response.CatalogData;
using LanvoliaServer.Data;
using MILATIA.Enums;

namespace LanvoliaServer.Services
{
    public partial class CatalogDataService
    {
        [StoreSchema]
        private static void Schema(DataSet ds)
        {
            StoreSchema.Table(ds, "DateFormat", "ID:short*", "Format", "Separator?", "TextID:short");
            // The client shows job types and states by these text numbers.
            StoreSchema.Table(ds, "JobType", "TextID:short");
            StoreSchema.Table(ds, "JobStatus", "TextID:short");
            StoreSchema.Table(ds, "ImportJob", "FileName?", "NotificationLanguage:short?");
            DataTable files = StoreSchema.Table(ds, "ImportFile", "FileID*", "Name", "FID:int", "VersionID:short", "Created:DateTime");
            files.Columns.Add("Data", typeof(byte[]));
        }

        private static GetDataVersionsResponse DoGetDataVersions(GetDataVersionsRequest request)
        {
            return new GetDataVersionsResponse { DataVersions = List(Select("DataVersion", "HasData = true").Select(CatalogService.ToVersion)) };
        }

        private static GetDateFormatsResponse DoGetDateFormats(GetDateFormatsRequest request)
        {
            return new GetDateFormatsResponse
            {
                DateFormats = Select("DateFormat").ToDictionary(r => (byte)(short)r["ID"], r => new DateFormat
                {
                    ID = (byte)(short)r["ID"],
                    Format = (string)r["Format"],
                    Separator = Text(r, "Separator"),
                    TextID = (short)r["TextID"],
                }),
            };
        }

        private static GetJobStatusResponse DoGetJobStatus(GetJobStatusRequest request)
        {
            return new GetJobStatusResponse
            {
                JobStatus = Select("JobStatus").ToDictionary(r => (EJobStatus)(short)r["ID"], r => new JobStatus { ID = (EJobStatus)(short)r["ID"], TextID = (short)r["TextID"] }),
            };
        }

        private static GetJobTypesResponse DoGetJobTypes(GetJobTypesRequest request)
        {
            return new GetJobTypesResponse
            {
                JobTypes = Select("JobType").ToDictionary(r => (EJobType)(short)r["ID"], r => new JobType { JobTypeID = (EJobType)(short)r["ID"], TextID = (short)r["TextID"] }),
            };
        }

        /// <summary>Traders the session's trader sees: all for an administrating trader, else itself.</summary>
        private static string TraderFilter(string column)
        {
            return (bool)Find("Trader", Session.TraderID)["IsAdminTrader"] ? null : column + " = " + Session.TraderID;
        }

        private static GetTradeReferencesResponse DoGetTradeReferences(GetTradeReferencesRequest request)
        {
            string filter = TraderFilter("TraderID");
            return new GetTradeReferencesResponse
            {
                TradeReferences = Select("TradeReference", "Deleted = false" + (filter == null ? "" : " AND " + filter)).ToDictionary(r => (int)r["ID"], ToReference),
            };
        }

        private static TradeReference ToReference(DataRow r)
        {
            return new TradeReference
            {
                ID = (int)r["ID"],
                TraderID = (int)r["TraderID"],
                OnlineID = (int)r["OnlineID"],
                Description = (string)r["Description"],
                DataReferenceType = (EDataReferenceType)(short)r["DataReferenceType"],
                Deleted = (bool)r["Deleted"],
            };
        }

        private static GetTraderInformationsResponse DoGetTraderInformations(GetTraderInformationsRequest request)
        {
            return new GetTraderInformationsResponse
            {
                TraderInformations = Select("Trader", TraderFilter("TraderID")).ToDictionary(r => (int)r["TraderID"], r => new TraderInformation { ID = (int)r["TraderID"], Description = (string)r["Bez"] }),
            };
        }

        /// <summary>
        /// Stores a trade reference (a new one without ID; Deleted removes it). Another reference
        /// with the same online ID is a duplicate: unless told to ignore them, nothing is stored and
        /// the duplicates are the answer.
        /// </summary>
        private static SetTradeReferenceResponse DoSetTradeReference(SetTradeReferenceRequest request)
        {
            TradeReference reference = request.TradeReference;
            Find("Trader", reference.TraderID);
            DataTable references = Store.Table("TradeReference");
            if (!reference.Deleted && !request.IgnoreDuplicateOnlineID)
            {
                List<TradeReference> duplicates = List(Select("TradeReference", "Deleted = false AND OnlineID = " + reference.OnlineID + (reference.ID.HasValue ? " AND ID <> " + reference.ID.Value : ""))
                    .Select(ToReference));
                if (duplicates.Count > 0)
                {
                    return new SetTradeReferenceResponse { DuplicateTradeReferenceOnlineIDs = duplicates };
                }
            }
            DataRow row = reference.ID.HasValue ? Find("TradeReference", reference.ID.Value) : references.Rows.Add(Store.NextId(references, "ID"));
            row["TraderID"] = reference.TraderID;
            row["OnlineID"] = reference.OnlineID;
            row["Description"] = reference.Description ?? "";
            row["DataReferenceType"] = (short)reference.DataReferenceType;
            row["Deleted"] = reference.Deleted;
            return new SetTradeReferenceResponse { TradeReferenceID = (int)row["ID"] };
        }

        private static GetImportJobsResponse DoGetImportJobs(GetImportJobsRequest request)
        {
            Find("TradeFilter", request.TradeFilterID);
            return new GetImportJobsResponse
            {
                ImportJobs = Select("ImportJob", "FID = " + request.TradeFilterID).ToDictionary(r => (int)r["ID"], r => new ImportJob
                {
                    ID = (int)r["ID"],
                    ImportGroupID = (string)r["ImportGroupID"],
                    Internal = (bool)r["Internal"],
                    JobStatus = (EJobStatus)(short)r["JobStatus"],
                    JobType = (EJobType)(short)r["JobType"],
                    OnlineSystemID = (int)r["OnlineSystemID"],
                    PlannedTime = ToClient((DateTime)r["PlannedTime"], request.ClientTimeZoneInfo),
                    PlannedTimeID = Nullable<int>(r, "PlannedTimeID") ?? 0,
                }),
            };
        }

        /// <summary>The online systems a trade filter may be loaded into, each with its time slots.</summary>
        private static GetTradeFilterOnlineSystemsResponse DoGetTradeFilterOnlineSystems(GetTradeFilterOnlineSystemsRequest request)
        {
            Find("TradeFilter", request.TradeFilterID);
            Dictionary<int, OnlineSystem> systems = new Dictionary<int, OnlineSystem>();
            foreach (DataRow link in Select("TradeFilterOnlineSystem", "FID = " + request.TradeFilterID))
            {
                DataRow system = Find("OnlineSystem", link["OnlineSystemID"]);
                systems.Add((int)system["ID"], new OnlineSystem
                {
                    ID = (int)system["ID"],
                    Description = (string)system["Description"],
                    TimeSpans = List(Select("OnlineSystemTimeSlot", "OnlineSystemID = " + system["ID"]).Select(slot =>
                    {
                        int start = StartMinute(slot);
                        return new OnlineSystemTimeSpan { ID = (int)slot["ID"], Description = (string)slot["Time"], StartMinute = start, EndMinute = start + 60 };
                    })),
                });
            }
            return new GetTradeFilterOnlineSystemsResponse { OnlineSystems = systems };
        }

        /// <summary>The minute of the day a time slot ("HH:mm") starts at.</summary>
        private static int StartMinute(DataRow slot)
        {
            TimeSpan time = TimeSpan.Parse((string)slot["Time"], System.Globalization.CultureInfo.InvariantCulture);
            return (int)time.TotalMinutes;
        }

        /// <summary>Keeps an uploaded import file of a trade filter's version; the answer names it for CreateImportJob.</summary>
        private static string DoUploadImportFile(string fileName, int tradeFilterID, short versionID, byte[] data)
        {
            Find("TradeFilter", tradeFilterID);
            Find("DataVersion", versionID);
            if (string.IsNullOrEmpty(fileName) || data == null)
            {
                Fail(EError.Inconsistent_Input, "no file");
            }
            DataTable files = Store.Table("ImportFile");
            string id = Guid.NewGuid().ToString("N") + "/" + System.IO.Path.GetFileName(fileName);
            DataRow row = files.NewRow();
            row["FileID"] = id;
            row["Name"] = fileName;
            row["FID"] = tradeFilterID;
            row["VersionID"] = versionID;
            row["Created"] = DateTime.Now;
            row["Data"] = data;
            files.Rows.Add(row);
            return id;
        }

        /// <summary>
        /// Plans, for each online system, one job per import file at the chosen time slot, all in
        /// one new import group. A slot that is not the system's, already past, or taken by another
        /// planned job refuses the whole request (Success false).
        /// </summary>
        private static CreateImportJobResponse DoCreateImportJob(CreateImportJobRequest request)
        {
            Find("TradeFilter", request.TradeFilterID);
            List<ImportJobInfo> infos = request.ImportJobInfos ?? new List<ImportJobInfo>();
            List<ImportJobOnlineSystemDefinition> definitions = request.OnlineSystemDefinitions ?? new List<ImportJobOnlineSystemDefinition>();
            if (infos.Count == 0 || definitions.Count == 0)
            {
                Fail(EError.Inconsistent_Input, "no import file or no online system");
            }
            foreach (ImportJobInfo info in infos)
            {
                if ((int)Find("ImportFile", info.FileName ?? "")["FID"] != request.TradeFilterID)
                {
                    Fail(EError.Inconsistent_Input, "file " + info.FileName + " is not of trade filter " + request.TradeFilterID);
                }
            }
            HashSet<int> allowed = new HashSet<int>(Select("TradeFilterOnlineSystem", "FID = " + request.TradeFilterID).Select(r => (int)r["OnlineSystemID"]));
            List<DateTime> times = new List<DateTime>();
            foreach (ImportJobOnlineSystemDefinition definition in definitions)
            {
                DateTime? time = allowed.Contains(definition.OnlineSystemID) ? FreeSlot(definition, null) : null;
                if (!time.HasValue)
                {
                    return new CreateImportJobResponse { Success = false };
                }
                times.Add(time.Value);
            }
            DataTable jobs = Store.Table("ImportJob");
            string group = "G-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            for (int i = 0; i < definitions.Count; i++)
            {
                foreach (ImportJobInfo info in infos)
                {
                    DataRow row = jobs.NewRow();
                    row["ID"] = Store.NextId(jobs, "ID");
                    row["FID"] = request.TradeFilterID;
                    row["VersionID"] = Find("ImportFile", info.FileName)["VersionID"];
                    row["ImportGroupID"] = group;
                    row["OnlineSystemID"] = definitions[i].OnlineSystemID;
                    row["JobType"] = (short)info.JobType;
                    row["JobStatus"] = (short)EJobStatus.Planned;
                    row["PlannedTime"] = times[i];
                    row["PlannedTimeID"] = definitions[i].PlannedTime;
                    row["Internal"] = false;
                    row["NotificationEmails"] = Db(request.NotificationReceiver);
                    row["NotificationLanguage"] = request.NotificationLanguage;
                    row["FileName"] = info.FileName;
                    row["Created"] = DateTime.Now;
                    jobs.Rows.Add(row);
                }
            }
            return new CreateImportJobResponse { Success = true };
        }

        /// <summary>
        /// The server time a definition's slot stands for, or null when the slot is not the online
        /// system's, is past, or another planned job (outside the given group) holds it.
        /// </summary>
        private static DateTime? FreeSlot(ImportJobOnlineSystemDefinition definition, string ownGroup)
        {
            DataRow slot = Store.Table("OnlineSystemTimeSlot").Rows.Find(definition.PlannedTime);
            if (slot == null || (int)slot["OnlineSystemID"] != definition.OnlineSystemID)
            {
                return null;
            }
            DateTime time = definition.PlannedDate.Date.AddMinutes(StartMinute(slot));
            if (time <= DateTime.Now)
            {
                return null;
            }
            foreach (DataRow job in Select("ImportJob", "OnlineSystemID = " + definition.OnlineSystemID + " AND JobStatus = " + (short)EJobStatus.Planned))
            {
                if ((DateTime)job["PlannedTime"] == time && (string)job["ImportGroupID"] != ownGroup)
                {
                    return null;
                }
            }
            return time;
        }

        /// <summary>Moves the planned jobs of an import group to new slots, per online system; the refused systems are listed.</summary>
        private static ChangeImportJobTimeResponse DoChangeImportJobTime(ChangeImportJobTimeRequest request)
        {
            DataRow[] group = Select("ImportJob", "ImportGroupID = " + Quote(request.ImportJobGroupID));
            if (group.Length == 0)
            {
                Fail(EError.CheckDataFailed, "no import group " + request.ImportJobGroupID);
            }
            ChangeImportJobTimeResponse response = new ChangeImportJobTimeResponse { InvalidOnlineSystemIDs = new List<int>(), ValidOnlineSystemIDs = new List<int>() };
            foreach (ImportJobOnlineSystemDefinition definition in request.OnlineSystemDefinitions ?? new List<ImportJobOnlineSystemDefinition>())
            {
                DataRow[] jobs = group.Where(j => (int)j["OnlineSystemID"] == definition.OnlineSystemID && (short)j["JobStatus"] == (short)EJobStatus.Planned).ToArray();
                DateTime? time = jobs.Length == 0 ? null : FreeSlot(definition, request.ImportJobGroupID);
                if (!time.HasValue)
                {
                    response.InvalidOnlineSystemIDs.Add(definition.OnlineSystemID);
                    continue;
                }
                foreach (DataRow job in jobs)
                {
                    job["PlannedTime"] = time.Value;
                    job["PlannedTimeID"] = definition.PlannedTime;
                }
                response.ValidOnlineSystemIDs.Add(definition.OnlineSystemID);
            }
            response.Success = response.InvalidOnlineSystemIDs.Count == 0;
            return response;
        }

        /// <summary>Revokes a planned job; a job already past planning keeps its state. The answer is the job's state.</summary>
        private static RevokeImportJobResponse DoRevokeImportJob(RevokeImportJobRequest request)
        {
            DataRow job = Find("ImportJob", request.ImportJobID);
            if ((short)job["JobStatus"] == (short)EJobStatus.Planned)
            {
                job["JobStatus"] = (short)EJobStatus.Revoked;
            }
            return new RevokeImportJobResponse { JobStatus = (EJobStatus)(short)job["JobStatus"] };
        }

        private static DateTime DoGetSystemTime(GetSystemTimeRequest request)
        {
            return ToClient(DateTime.Now, request.ClientTimeZoneInfo);
        }

        /// <summary>A server time in the client's time zone (unchanged without one).</summary>
        internal static DateTime ToClient(DateTime serverTime, TimeZoneInfo client)
        {
            return client == null ? serverTime : TimeZoneInfo.ConvertTime(serverTime, TimeZoneInfo.Local, client);
        }
    }
}
