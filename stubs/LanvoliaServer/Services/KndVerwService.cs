// Stands in for the product's server: the customer-management service
// (Services/KndVerwService.asmx): its reference tables, traders with their modules and roles,
// customers with their users, activation and release codes, hits, GEO statistics and the DVD
// reseller codes. Module, add-on and key names are stored as the names of their enums.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Customer.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.GEOStatistic;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomer;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerActivations;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerFile;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerHits;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerSearchResults;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserCode;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserData;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserHits;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetCustomerUserModuleMainAddressLANVOLIA;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.GetLANVOLIAUsers;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.ResetCustomerDemo;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomer;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomerUser;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Customer.SetCustomerUserLANVOLIA;
using LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic;
using LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetCustomerUserFunctionEntries;
using LANVOLIA.KndVerw.V3.Datatypes.Request.GEOStatistic.GetTraders;
using LANVOLIA.KndVerw.V3.Datatypes.Request.MainClient.IsCustomerMainClient;
using LANVOLIA.KndVerw.V3.Datatypes.Request.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Request.MasterData.GetDynamicValues;
using LANVOLIA.KndVerw.V3.Datatypes.Request.TMDvd;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.CreateSubsystemTrader;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetDbParams;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetNextExternSystemID;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetNextRoleID;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderDetail;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderHits;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderModuleMainExternSystemInfos;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.GetTraderSearchResults;
using LANVOLIA.KndVerw.V3.Datatypes.Request.Trader.SetTrader;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerActivations;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerUserCode;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.ResetCustomerDemo;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomer;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomerUser;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.CreateSubsystemTrader;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Trader.SetTrader;
using LANVOLIA.KndVerw.V3.Datatypes.TMDvd;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Request.Trader.GetTraders;
using LANVOLIA.V2.Datatypes.Request.MasterData;
using LanvoliaServer.Data;
using MILATIA.Enums;
using MasterData = LANVOLIA.KndVerw.V3.Datatypes.Response.MasterData.GetMasterData.GetMasterData;
using TraderDto = LANVOLIA.KndVerw.V3.Datatypes.Trader.Trader;
using CustomerDto = LANVOLIA.KndVerw.V3.Datatypes.Customer.Customer;

namespace LanvoliaServer.Services
{
    public partial class KndVerwService
    {
        /// <summary>How often a code may be activated for one customer, module and version.</summary>
        public const int MaxActivations = 3;

        [StoreSchema]
        private static void Schema(DataSet ds)
        {
            StoreSchema.Table(ds, "Customer", "IsMainClient:bool?", "MainClientIKndNr:int?", "CDate:DateTime?", "UDate:DateTime?", "UUser?");
            StoreSchema.Table(ds, "CodeVersion", "ID:short*", "Year:short", "Quarter:short");
            StoreSchema.Table(ds, "Code", "ID:short*", "Bez", "Activation:bool", "PcCode:bool", "Dll?");
            StoreSchema.Table(ds, "ExternSystemType", "ID:short*", "Bez");
            StoreSchema.Table(ds, "ResultColumn", "ID:short*", "Bez", "Style?");
            StoreSchema.Table(ds, "Search", "ID:short*", "Bez", "MultiTrader:bool", "SortColumn?", "AdditionalSearch:bool");
            StoreSchema.Table(ds, "SearchColumn", "SearchID:short*", "ColumnKey*", "Bez", "ResultColumn:short", "SortNr:short", "Filter:bool");
            StoreSchema.Table(ds, "WebServiceUrl", "ID:short*", "Bez", "Url", "SyncType?");
            StoreSchema.Table(ds, "SessionDefault", "ID:short*", "MaxTimeSession:int?", "MaxTimeIdle:int?", "MaxHitsMinute:int?", "MaxHitsHour:int?", "MaxHitsDay:int?");
            StoreSchema.Table(ds, "DynamicFunction", "ID*", "Bez");
            StoreSchema.Table(ds, "DynamicFunctionValue", "FunctionID*", "ID*", "Bez", "TraderID:int?");
            StoreSchema.Table(ds, "DbParameter", "Name*", "Value?");
            StoreSchema.Table(ds, "TraderUser", "TraderID:int*", "IKndNr:int*", "LfdNr:short*");
            StoreSchema.Table(ds, "TraderWebSvc", "TraderID:int*", "WebSvc:short*", "ExternEdit:bool");
            StoreSchema.Table(ds, "Trader", "DisableExternAdminAddressFilter:bool?", "ExternAdminAddresses?", "ExpressCode:bool?", "AnsprP?");
            StoreSchema.Table(ds, "TraderModuleMain", "CodeVersion:short?", "ShowVersion:bool?", "PcCode:bool?", "Activation:bool?");
            StoreSchema.Table(ds, "ModuleMain", "Code:short?");
            StoreSchema.Table(ds, "ExternSystem", "TraderID:int*", "ModuleMainID:short*", "System:int*", "Bez");
            StoreSchema.Table(ds, "TraderRole", "Systems?", "Available:bool?", "DefaultType?", "EditMode?");
            // The keys a module (EModules name) offers, and a trader's definitions (as XML) and values of them.
            StoreSchema.Table(ds, "ModuleKey", "Module*", "Key*", "KeyMode", "KeyType", "EditMode", "Generate:bool", "LengthMin:short", "LengthMax:short", "Default?", "SortNr:short");
            // The keys an extern system of a type offers; an extern system's own data (keys,
            // add-ons, translations) and its settings, as XML.
            StoreSchema.Table(ds, "ExternSystemTypeKey", "Type:short*", "Key*", "KeyMode", "KeyType", "EditMode", "Generate:bool", "LengthMin:short", "LengthMax:short", "Default?", "SortNr:short");
            StoreSchema.Table(ds, "ExternSystem", "Definition?", "Setting?");
            // A user's settings of his trader's extern systems (as XML), and when and by whom he was created and changed.
            StoreSchema.Table(ds, "CustomerUserExternSystem", "IKndNr:int*", "LfdNr:short*", "System:int*", "Setting");
            StoreSchema.Table(ds, "CustomerUser", "CDate:DateTime?", "UDate:DateTime?", "UUser?");
            // The keys a main module offers, and a trader's definitions of a main module's keys (as XML; their values stay in TraderKey).
            StoreSchema.Table(ds, "ModuleMainKey", "ModuleMainID:short*", "Key*", "KeyMode", "KeyType", "EditMode", "Generate:bool", "LengthMin:short", "LengthMax:short", "Default?", "SortNr:short");
            StoreSchema.Table(ds, "TraderKeyDefinition", "TraderID:int*", "ModuleMainID:short*", "KeyMode*", "Key:short*", "Definition");
            StoreSchema.Table(ds, "TraderAddOnSetting", "TraderID:int*", "ModuleMainID:short*", "AddOn*", "Setting");
            StoreSchema.Table(ds, "TraderModuleKey", "TraderID:int*", "Module*", "KeyMode*", "Key:short*", "Definition", "Value?");
            StoreSchema.Table(ds, "Activation", "ID:int*", "IKndNr:int", "LfdNr:short?", "ModuleMainID:short", "VersionID:short", "Date:DateTime", "PCCode?", "CreateUser?", "Code");
            StoreSchema.Table(ds, "PriceGroup", "PriceGroupID:short*", "Bez");
            StoreSchema.Table(ds, "ResellerCode", "Code*", "TraderID:int", "ModuleMainID:short", "Version:short", "PriceGroupID:short", "CustomerNo?",
                "LicenseFrom:DateTime", "LicenseTo:DateTime", "LastUpdate:DateTime");
            StoreSchema.Table(ds, "FunctionCallLocation", "ID:int*", "TraderID:int", "IKndNr:int?", "LfdNr:short?", "Guid?", "ModuleMainID:short", "FunctionID:int",
                "Date:DateTime", "Latitude:decimal", "Longitude:decimal", "Count:int");
        }

        // --- master data ---

        /// <summary>The reference tables in the request's language (labels in every language the store has).</summary>
        private static MasterData DoGetMasterData(GetMasterDataRequest request)
        {
            MasterData data = new MasterData
            {
                ModuleMains = Store.Table("ModuleMain").Rows.Cast<DataRow>().Select(ToModuleMain).ToList(),
                ModuleSubs = UsedModules().Select(m => new ModuleSub { ID = m.Value, SprBez = SprBez("MODULE", m.Key, m.Key), Dependencies = new List<short>(), SystemAvailability = new List<short>(), AvailableKeys = ModuleKeys(m.Key) }).ToList(),
                AddOns = Store.Table("AddOn").Rows.Cast<DataRow>().Where(r => EnumId(typeof(EAddOn), (string)r["AddOn"]).HasValue)
                    .Select(r => new AddOn { ID = EnumId(typeof(EAddOn), (string)r["AddOn"]).Value, SprBez = SprBez("ADDON", (string)r["AddOn"], (string)r["Bez"]) }).ToList(),
                AddressKeys = Enum.GetNames(typeof(EAddressKey)).Select(n => new KeyDefinition
                {
                    ID = EnumId(typeof(EAddressKey), n).Value, SprBez = SprBez("ADDRESSKEY", n, n), KeyMode = EKeyMode.Address, KeyType = EKeyType.TextBox,
                    EditMode = EEditMode.Input, LengthMin = 0, LengthMax = 100, SortNr = EnumId(typeof(EAddressKey), n).Value,
                }).ToList(),
                AddressTypes = Enum.GetNames(typeof(EAddressType)).Select(n => new AdrType { ID = EnumId(typeof(EAddressType), n).Value, SprBez = SprBez("ADDRESSTYPE", n, n) }).ToList(),
                CodeVersions = Store.Table("CodeVersion").Rows.Cast<DataRow>().Select(r => new CodeVersion { ID = (short)r["ID"], Year = (short)r["Year"], Quarter = (byte)(short)r["Quarter"] }).ToList(),
                Codes = Store.Table("Code").Rows.Cast<DataRow>().Select(r => new Code { ID = (short)r["ID"], Bez = (string)r["Bez"], Activation = (bool)r["Activation"], PcCode = (bool)r["PcCode"], Dll = Text(r, "Dll") }).ToList(),
                DefaultTypes = Enum.GetValues(typeof(EDefaultType)).Cast<EDefaultType>().Distinct().Select(v => new DefaultType { ID = v, Bez = v.ToString() }).ToList(),
                DynamicFunctions = Store.Table("DynamicFunction").Rows.Cast<DataRow>().Select(r => new DynamicFunction { ID = (string)r["ID"], Bez = (string)r["Bez"], SubFunctions = new Dictionary<string, DynamicFunctionSub>() }).ToList(),
                EditModes = Enum.GetValues(typeof(EEditMode)).Cast<EEditMode>().Distinct().Select(v => new EditMode { ID = v, Bez = v.ToString() }).ToList(),
                ExternSystemTypes = Store.Table("ExternSystemType").Rows.Cast<DataRow>().Select(r => new ExternSystemType { ID = (short)r["ID"], SprBez = SprBez("EXTERNSYSTEMTYPE", Store.Key(r["ID"]), (string)r["Bez"]) }).ToList(),
                KeyTypes = Enum.GetValues(typeof(EKeyType)).Cast<EKeyType>().Distinct().Select(v => new KeyType { ID = v, Bez = v.ToString() }).ToList(),
                KeyModes = Enum.GetValues(typeof(EKeyMode)).Cast<EKeyMode>().Distinct().Select(v => new KeyMode { ID = v, Bez = v.ToString() }).ToList(),
                Keys = UsedKeys().Select(k => new Key { ID = k.Value, SprBez = SprBez("KEY", k.Key, k.Key) }).ToList(),
                ResultColumns = Store.Table("ResultColumn").Rows.Cast<DataRow>().Select(r => new ResultColumn { ID = (short)r["ID"], Style = Text(r, "Style"), SprBez = SprBez("RESULTCOLUMN", Store.Key(r["ID"]), (string)r["Bez"]) }).ToList(),
                RoleTypes = Enum.GetValues(typeof(ERoleType)).Cast<ERoleType>().Distinct().Select(v => new RoleType { ID = v, SprBez = SprBez("ROLETYPE", v.ToString(), v.ToString()) }).ToList(),
                Searchs = Store.Table("Search").Rows.Cast<DataRow>().Select(ToSearch).ToList(),
                WebServiceUrls = Store.Table("WebServiceUrl").Rows.Cast<DataRow>().Select(r => new WebServiceUrl
                {
                    ID = (short)r["ID"], Url = ((string)r["Url"]).Replace("~/", StandIn.BaseUrl), SprBez = SprBez("WEBSERVICEURL", Store.Key(r["ID"]), (string)r["Bez"]),
                    SyncType = EnumId(typeof(ESyncType), Text(r, "SyncType") ?? "None").HasValue ? (ESyncType)Enum.Parse(typeof(ESyncType), Text(r, "SyncType") ?? "None") : ESyncType.None,
                }).ToList(),
                SessionDefaultValues = Store.Table("SessionDefault").Rows.Cast<DataRow>().Select(r => new SessionDefaults
                {
                    MaxTimeSession = Nullable<int>(r, "MaxTimeSession"), MaxTimeIdle = Nullable<int>(r, "MaxTimeIdle"),
                    MaxHitsMinute = Nullable<int>(r, "MaxHitsMinute"), MaxHitsHour = Nullable<int>(r, "MaxHitsHour"), MaxHitsDay = Nullable<int>(r, "MaxHitsDay"),
                }).FirstOrDefault() ?? new SessionDefaults(),
                SystemTime = DateTime.Now,
            };
            return data;
        }

        private static DateTime DoGetSystemTime(GetSystemTimeRequest request)
        {
            return request.ClientTimeZoneInfo == null ? DateTime.Now : TimeZoneInfo.ConvertTime(DateTime.Now, request.ClientTimeZoneInfo);
        }

        /// <summary>The values of a dynamic function: the common ones and the trader's own.</summary>
        private static List<DynamicFunctionValue> DoGetDynamicValues(GetDynamicValuesRequest_V1 request)
        {
            Find("DynamicFunction", request.Function ?? "");
            return Rows("DynamicFunctionValue", "FunctionID", request.Function)
                .Where(r => r["TraderID"] == DBNull.Value || (int)r["TraderID"] == request.TraderID)
                .Select(r => new DynamicFunctionValue { ID = (string)r["ID"], Bez = (string)r["Bez"] }).OrderBy(v => v.ID).ToList();
        }

        private static ESyncType DoGetSyncSchemaType(GetSyncSchemaTypeRequest request)
        {
            DataRow row = Store.Table("DbParameter").Rows.Find("SyncSchemaType");
            return row == null || row["Value"] == DBNull.Value ? ESyncType.None : (ESyncType)Enum.Parse(typeof(ESyncType), (string)row["Value"]);
        }

        // --- traders ---

        private static List<TraderDto> DoGetTraders(GetTraders_V1 request)
        {
            return Store.Table("Trader").Rows.Cast<DataRow>()
                .Where(r => !request.CatalogID.HasValue || (short)r["CatalogID"] == request.CatalogID.Value)
                .Select(ToTrader).OrderBy(t => t.ID).ToList();
        }

        private static TraderDetail DoGetTraderDetail(GetTraderDetailRequest_V1 request)
        {
            DataRow trader = Find("Trader", request.Trader);
            int id = request.Trader;
            return new TraderDetail
            {
                ModuleMains = Rows("TraderModuleMain", "TraderID", id).Select(r => ToTraderModuleMain(id, (short)r["ModuleMainID"], request.Language)).ToList(),
                ModuleSubs = Rows("TraderModule", "TraderID", id).Select(r => (string)r["Module"]).Distinct()
                    .Where(m => EnumId(typeof(EModules), m).HasValue)
                    .Select(m => new TraderModuleSub { Module = EnumId(typeof(EModules), m).Value, Bez = Store.Text("MODULE", m, request.Language, m), EditMode = EEditMode.Rw,
                        KeyDefinitions = Rows("TraderModuleKey", "TraderID", id, "Module", m).Select(r => FromXml<KeyDefinition>(KeyDefinitionXml, r["Definition"])).ToList(),
                        KeySettings = Rows("TraderModuleKey", "TraderID", id, "Module", m).Where(r => r["Value"] != DBNull.Value).Select(r => new KeyValue { Key = (short)r["Key"], Value = (string)r["Value"] }).ToList(), AddOnSettings = new List<TraderModuleAddOnSetting>(), AddOns = new Dictionary<short, TraderModuleAddOn>() }).ToList(),
                Roles = Rows("TraderRole", "TraderID", id).Select(r => new TraderRole
                {
                    Role = (int)r["RoleID"], Bez = (string)r["Bez"], RoleType = (ERoleType)(short)r["RoleType"], Available = Nullable<bool>(r, "Available") ?? true,
                    EditMode = (EEditMode)Enum.Parse(typeof(EEditMode), Text(r, "EditMode") ?? "Rw"), DefaultType = (EDefaultType)Enum.Parse(typeof(EDefaultType), Text(r, "DefaultType") ?? "Invalid"),
                    ModuleMains = (Text(r, "Systems") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(short.Parse).ToList(),
                    ModuleSubs = (Text(r, "Modules") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(m => EnumId(typeof(EModules), m.Trim())).Where(m => m.HasValue).Select(m => m.Value).ToList(),
                    KeyDefinitions = new List<KeyDefinition>(), KeySettings = new List<KeyValue>(),
                }).ToList(),
                WebServices = Rows("TraderWebSvc", "TraderID", id).Select(r => new TraderWebSvc { WebSvc = (short)r["WebSvc"], ExternEdit = (bool)r["ExternEdit"] }).ToList(),
                Customers = Rows("TraderUser", "TraderID", id).Select(r => new CustomerUserID { IKndNr = (int)r["IKndNr"], LfdNr = (short)r["LfdNr"] }).ToList(),
                AdrKeys = Enum.GetNames(typeof(EAddressKey)).Select(n => new TraderAdrKey { Key = EnumId(typeof(EAddressKey), n).Value, Required = n == "Company", EditMode = EEditMode.Input }).ToList(),
                AdrTypes = Enum.GetNames(typeof(EAddressType)).Select(n => new TraderAdrType { Type = EnumId(typeof(EAddressType), n).Value, Required = n == "General", EditMode = EEditMode.Rw }).ToList(),
                DisableExternAdminAddressFilter = Nullable<bool>(trader, "DisableExternAdminAddressFilter") ?? false,
                ExternAdminAddresses = (Text(trader, "ExternAdminAddresses") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList(),
                MaxHitsMinute = (int)trader["MaxHitsMinute"],
                MaxHitsHour = (int)trader["MaxHitsHour"],
                MaxHitsDay = (int)trader["MaxHitsDay"],
                MaxTimeSession = (int)trader["MaxTimeSession"],
                MaxTimeIdle = (int)trader["MaxTimeIdle"],
                Memo = Text(trader, "Memo"),
                AnsprP = Text(trader, "AnsprP"),
                Tel = Text(trader, "Phone"),
                EMail = Text(trader, "EMail"),
            };
        }

        /// <summary>
        /// Adds (ID 0), changes or deletes (Deleted) a trader. The changeset must be the stored one
        /// (else CHANGESET_LOCK); it goes up by one with every change. With a detail, its modules,
        /// roles and limits are saved as well.
        /// </summary>
        private static SetTraderResponse_V1 DoSetTrader(SetTraderRequest_V1 request)
        {
            TraderDto trader = request.Trader;
            DataTable table = Store.Table("Trader");
            DataRow row = trader.ID == 0 ? null : Find("Trader", trader.ID);
            if (row != null && (int)row["Changeset"] != (trader.Changeset ?? -1))
                throw new ServiceError(EError.CHANGESET_LOCK, "trader " + trader.ID + " was changed by someone else");
            if (trader.Deleted)
            {
                if (Rows("Customer", "TraderID", trader.ID).Length > 0)
                    throw new ServiceError(EError.CheckDataFailed, "trader " + trader.ID + " still has customers");
                foreach (string child in new[] { "TraderModuleMain", "TraderModule", "TraderRole", "TraderUser", "TraderWebSvc", "TraderKey", "TraderAddOnKey", "TraderAddOnKeyValue", "ExternSystem", "TraderAddOnSetting", "TraderModuleKey", "TraderKeyDefinition" })
                    foreach (DataRow r in Rows(child, "TraderID", trader.ID))
                        Store.Table(child).Rows.Remove(r);
                table.Rows.Remove(row);
                return new SetTraderResponse_V1 { TraderID = trader.ID, Changeset = trader.Changeset };
            }
            if (row == null)
                row = table.Rows.Add(Store.NextId(table, "TraderID"), trader.Bez ?? "", trader.CatalogID);
            SetTraderRow(row, trader);
            return new SetTraderResponse_V1 { TraderID = (int)row["TraderID"], Changeset = (int)row["Changeset"] };
        }

        /// <summary>A new trader under the session's trader, with the parent's modules unless it brings its own.</summary>
        private static CreateSubsystemTraderResponse_V1 DoCreateSubsystemTrader(CreateSubsystemTraderRequest_V1 request)
        {
            TraderDto trader = request.Trader;
            DataTable table = Store.Table("Trader");
            DataRow parent = Find("Trader", Session.TraderID);
            DataRow row = table.Rows.Add(Store.NextId(table, "TraderID"), trader.Bez ?? "", trader.CatalogID != 0 ? trader.CatalogID : (short)parent["CatalogID"]);
            row["ParentTraderID"] = Session.TraderID;
            foreach (string column in new[] { "MaxHitsMinute", "MaxHitsHour", "MaxHitsDay", "MaxTimeSession", "MaxTimeIdle" })
                row[column] = parent[column];
            int id = (int)row["TraderID"];
            if (trader.ModuleMains == null || trader.ModuleMains.Count == 0)
            {
                foreach (DataRow r in Rows("TraderModuleMain", "TraderID", Session.TraderID))
                    Store.Table("TraderModuleMain").Rows.Add(id, r["ModuleMainID"]);
                foreach (DataRow r in Rows("TraderModule", "TraderID", Session.TraderID))
                    Store.Table("TraderModule").Rows.Add(id, r["ModuleMainID"], r["Module"]);
            }
            SetTraderRow(row, trader);
            return new CreateSubsystemTraderResponse_V1 { TraderID = id, Changeset = (int)row["Changeset"] };
        }

        private static void SetTraderRow(DataRow row, TraderDto trader)
        {
            int id = (int)row["TraderID"];
            if (trader.CatalogID != 0)
                Find("Catalog", trader.CatalogID);
            row["Bez"] = trader.Bez ?? "";
            row["CatalogID"] = trader.CatalogID != 0 ? trader.CatalogID : (short)row["CatalogID"];
            row["IsAdminTrader"] = trader.IsAdminTrader;
            row["MainClientMode"] = (short)(trader.MainClientMode ? 1 : 0);
            row["Changeset"] = (int)row["Changeset"] + 1;
            if (trader.ModuleMains != null && trader.ModuleMains.Count > 0)
            {
                foreach (short moduleMain in trader.ModuleMains)
                    Find("ModuleMain", moduleMain);
                foreach (DataRow r in Rows("TraderModuleMain", "TraderID", id).Where(r => !trader.ModuleMains.Contains((short)r["ModuleMainID"])))
                    Store.Table("TraderModuleMain").Rows.Remove(r);
                foreach (short moduleMain in trader.ModuleMains.Distinct().Where(m => Store.Table("TraderModuleMain").Rows.Find(new object[] { id, m }) == null))
                    Store.Table("TraderModuleMain").Rows.Add(id, moduleMain);
            }
            // The detail travels only when the client has it (LoadDetail is not sent).
            TraderDetail detail = trader.Detail;
            if (detail == null)
                return;
            row["MaxHitsMinute"] = detail.MaxHitsMinute ?? (int)row["MaxHitsMinute"];
            row["MaxHitsHour"] = detail.MaxHitsHour ?? (int)row["MaxHitsHour"];
            row["MaxHitsDay"] = detail.MaxHitsDay ?? (int)row["MaxHitsDay"];
            row["MaxTimeSession"] = detail.MaxTimeSession ?? (int)row["MaxTimeSession"];
            row["MaxTimeIdle"] = detail.MaxTimeIdle ?? (int)row["MaxTimeIdle"];
            row["Memo"] = Db(detail.Memo);
            row["AnsprP"] = Db(detail.AnsprP);
            row["Phone"] = Db(detail.Tel);
            row["EMail"] = Db(detail.EMail);
            if (detail.ModuleSubs != null)
            {
                HashSet<string> modules = new HashSet<string>(detail.ModuleSubs.Select(s => Enum.GetName(typeof(EModules), (int)s.Module)).Where(n => n != null));
                short[] moduleMains = Rows("TraderModuleMain", "TraderID", id).Select(r => (short)r["ModuleMainID"]).ToArray();
                foreach (DataRow r in Rows("TraderModule", "TraderID", id))
                    Store.Table("TraderModule").Rows.Remove(r);
                foreach (DataRow r in Rows("TraderModuleKey", "TraderID", id))
                    Store.Table("TraderModuleKey").Rows.Remove(r);
                foreach (TraderModuleSub sub in detail.ModuleSubs.Where(s => s.KeyDefinitions != null && Enum.GetName(typeof(EModules), (int)s.Module) != null))
                    foreach (KeyDefinition key in sub.KeyDefinitions)
                    {
                        KeyValue value = key.KeyMode == EKeyMode.Trader && sub.KeySettings != null ? sub.KeySettings.FirstOrDefault(k => k.Key == key.ID) : null;
                        Store.Table("TraderModuleKey").Rows.Add(id, Enum.GetName(typeof(EModules), (int)sub.Module), key.KeyMode.ToString(), key.ID, Xml(KeyDefinitionXml, key), value == null ? DBNull.Value : Db(value.Value));
                    }
                foreach (short moduleMain in moduleMains)
                    foreach (string module in modules)
                        Store.Table("TraderModule").Rows.Add(id, moduleMain, module);
            }
            // The key definitions and values of each main module the detail carries replace the stored ones.
            foreach (TraderModuleMain main in (detail.ModuleMains ?? new List<TraderModuleMain>()).Where(m => m.KeyDefinitions != null))
            {
                foreach (string table in new[] { "TraderKeyDefinition", "TraderKey" })
                    foreach (DataRow r in Rows(table, "TraderID", id, "ModuleMainID", main.Module))
                        Store.Table(table).Rows.Remove(r);
                foreach (KeyDefinition key in main.KeyDefinitions.Where(k => k.KeyMode == EKeyMode.Trader || k.KeyMode == EKeyMode.User))
                    Store.Table("TraderKeyDefinition").Rows.Add(id, main.Module, key.KeyMode.ToString(), key.ID, Xml(KeyDefinitionXml, key));
                Dictionary<string, string> values = new Dictionary<string, string>();
                foreach (KeyValue value in (main.KeySettings ?? new List<KeyValue>()).Where(v => v.Value != null && Enum.GetName(typeof(EKey), (int)v.Key) != null))
                    values[Enum.GetName(typeof(EKey), (int)value.Key)] = value.Value;
                foreach (KeyValuePair<string, string> value in values)
                    Store.Table("TraderKey").Rows.Add(id, main.Module, value.Key, value.Value);
            }
            // The add-on settings of each main module the detail carries replace the stored ones.
            foreach (TraderModuleMain main in detail.ModuleMains ?? new List<TraderModuleMain>())
            {
                foreach (DataRow r in Rows("TraderAddOnSetting", "TraderID", id, "ModuleMainID", main.Module))
                    Store.Table("TraderAddOnSetting").Rows.Remove(r);
                foreach (TraderModuleAddOnSetting setting in main.AddOnSettings ?? new List<TraderModuleAddOnSetting>())
                    Store.Table("TraderAddOnSetting").Rows.Add(id, main.Module, Enum.GetName(typeof(EAddOn), (int)setting.AddOn) ?? setting.AddOn.ToString(), Xml(AddOnSettingXml, setting));
            }
            // The extern systems of each main module the detail carries replace the stored ones.
            foreach (TraderModuleMain main in (detail.ModuleMains ?? new List<TraderModuleMain>()).Where(m => m.ExternSystems != null))
            {
                foreach (DataRow r in Rows("ExternSystem", "TraderID", id, "ModuleMainID", main.Module))
                    Store.Table("ExternSystem").Rows.Remove(r);
                foreach (TraderModuleMainExternSystem system in main.ExternSystems)
                {
                    TraderModuleMainExternSystemSetting setting = (main.ExternSystemSettings ?? new List<TraderModuleMainExternSystemSetting>()).FirstOrDefault(t => t.System == system.System);
                    DataRow r = Store.Table("ExternSystem").Rows.Add(id, main.Module, system.System, system.Bez ?? "");
                    r["Definition"] = Xml(ExternSystemXml, system);
                    r["Setting"] = setting == null ? (object)DBNull.Value : Xml(ExternSystemSettingXml, setting);
                }
            }
            row["DisableExternAdminAddressFilter"] = detail.DisableExternAdminAddressFilter;
            row["ExternAdminAddresses"] = Db(string.Join(",", detail.ExternAdminAddresses ?? new List<string>()));
            if (detail.WebServices != null)
            {
                foreach (DataRow r in Rows("TraderWebSvc", "TraderID", id))
                    Store.Table("TraderWebSvc").Rows.Remove(r);
                foreach (TraderWebSvc webSvc in detail.WebServices)
                {
                    Find("WebServiceUrl", webSvc.WebSvc);
                    Store.Table("TraderWebSvc").Rows.Add(id, webSvc.WebSvc, webSvc.ExternEdit);
                }
            }
            if (detail.Customers != null)
            {
                foreach (DataRow r in Rows("TraderUser", "TraderID", id))
                    Store.Table("TraderUser").Rows.Remove(r);
                foreach (CustomerUserID user in detail.Customers)
                    Store.Table("TraderUser").Rows.Add(id, user.IKndNr, user.LfdNr);
            }
            if (detail.Roles != null)
            {
                foreach (DataRow r in Rows("TraderRole", "TraderID", id))
                    Store.Table("TraderRole").Rows.Remove(r);
                foreach (TraderRole role in detail.Roles)
                    Store.Table("TraderRole").Rows.Add(id, role.Role, (short)role.RoleType, role.Bez ?? "",
                        string.Join(",", (role.ModuleSubs ?? new List<short>()).Select(m => Enum.GetName(typeof(EModules), (int)m)).Where(n => n != null)),
                        string.Join(",", role.ModuleMains ?? new List<short>()), role.Available, role.DefaultType.ToString(), role.EditMode.ToString());
            }
        }

        /// <summary>The hits of a trader's customers in a module per day (from..to, whole days).</summary>
        private static List<Hit> DoGetTraderHits(GetTraderHitsRequest_V1 request)
        {
            Find("Trader", request.Trader);
            return HitsPerDay(Hits(request.ModuleMain, request.DateFom, request.DateTo).Where(r => (int)r["TraderID"] == request.Trader));
        }

        /// <summary>
        /// The traders with the catalogue number, one hit per main module with its extern systems
        /// (not the framework and central entries, numbered below 0).
        /// </summary>
        private static List<TraderSearchResult> DoGetTraderSearchResults(GetTraderSearchResultsRequest_V1 request)
        {
            return Rows("Trader", "CatalogID", request.CatalogID).SelectMany(r => Rows("TraderModuleMain", "TraderID", r["TraderID"]).Where(m => (short)m["ModuleMainID"] > 0).Select(m => new TraderSearchResult
            {
                TraderID = (int)r["TraderID"], Bez = (string)r["Bez"], CatalogID = (short)r["CatalogID"], ModuleMainID = (short)m["ModuleMainID"],
                ExternalSystemDescription = string.Join(", ", Rows("ExternSystem", "TraderID", r["TraderID"], "ModuleMainID", m["ModuleMainID"]).Select(s => (string)s["Bez"]))
            })).OrderBy(t => t.TraderID).ThenBy(t => t.ModuleMainID).ToList();
        }

        private static int DoGetNextExternSystemID(GetNextExternSystemIDRequest_V1 request)
        {
            return Store.NextId(Store.Table("ExternSystem"), "System");
        }

        private static int DoGetNextRoleID(GetNextRoleIDRequest_V1 request)
        {
            return Store.NextId(Store.Table("TraderRole"), "RoleID");
        }

        private static List<TraderModuleMainExternSystemInfo> DoGetTraderModuleMainExternSystemInfos(GetTraderModuleMainExternSystemInfosRequest_V1 request)
        {
            return Store.Table("ExternSystem").Rows.Cast<DataRow>().Select(r => new TraderModuleMainExternSystemInfo
            {
                Trader = (int)r["TraderID"], ModuleMain = (short)r["ModuleMainID"], System = (int)r["System"], Bez = (string)r["Bez"]
            }).OrderBy(i => i.Trader).ThenBy(i => i.System).ToList();
        }

        // --- customers ---

        private static CustomerDto DoGetCustomer(GetCustomerRequest_V1 request)
        {
            return ToCustomer(Find("Customer", request.IKndNr));
        }

        /// <summary>
        /// The customers of the trader (0: every trader) whose filter columns of the chosen search
        /// contain the text ('*' and '%' count as nothing); each result column holds the value of the
        /// search column with that sort number.
        /// </summary>
        private static List<CustomerSearchResult> DoGetCustomerSearchResults(GetCustomerSearchResultsRequest_V1 request)
        {
            Find("Search", request.Search);
            DataRow[] columns = Rows("SearchColumn", "SearchID", request.Search).OrderBy(c => (short)c["SortNr"]).ToArray();
            string text = (request.SearchString ?? "").Replace("*", "").Replace("%", "").Trim();
            List<CustomerSearchResult> results = new List<CustomerSearchResult>();
            foreach (DataRow customer in Store.Table("Customer").Rows)
            {
                if (request.Trader > 0 && (int)customer["TraderID"] != request.Trader)
                    continue;
                bool match = text.Length == 0 || columns.Where(c => (bool)c["Filter"])
                    .Any(c => (CustomerValue(customer, (string)c["ColumnKey"]) ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
                if (!match)
                    continue;
                CustomerSearchResult result = new CustomerSearchResult
                {
                    IKndNr = (int)customer["IKndNr"],
                    Trader = (int)customer["TraderID"],
                    MainClientIKndNr = Nullable<int>(customer, "MainClientIKndNr") ?? 0,
                    UUser = Text(customer, "UUser"),
                    UDate = Nullable<DateTime>(customer, "UDate") ?? default(DateTime),
                    CDate = Nullable<DateTime>(customer, "CDate") ?? default(DateTime),
                    ModuleMains = Rows("CustomerUser", "IKndNr", customer["IKndNr"]).Select(u => (short)u["ModuleMainID"]).Distinct().ToList(),
                };
                foreach (DataRow column in columns)
                    typeof(CustomerSearchResult).GetProperty("COLUMN" + (short)column["SortNr"]).SetValue(result, CustomerValue(customer, (string)column["ColumnKey"]), null);
                results.Add(result);
            }
            return results;
        }

        /// <summary>
        /// The release (or activation) code of a customer's module: a digest of customer number,
        /// module, sub-modules, code version and PC code. An activation that is not a test is
        /// recorded; more than MaxActivations per customer, module and version are refused unless
        /// the count is to be ignored.
        /// </summary>
        private static GetCustomerUserCodeResponse_V1 DoGetCustomerUserCode(GetCustomerUserCodeRequest_V1 request)
        {
            DataRow customer = request.IKndNr.HasValue ? Find("Customer", request.IKndNr.Value)
                : Store.Table("Customer").Rows.Cast<DataRow>().FirstOrDefault(c => (string)c["KndNr"] == request.KndNr && (int)c["TraderID"] == request.Trader);
            if (customer == null)
                throw new ServiceError(EError.CheckDataFailed, "no customer " + request.KndNr + " of trader " + request.Trader);
            Find("ModuleMain", request.ModuleMain);
            bool activation = request.Mode == ECodeMode.Activate || request.Mode == ECodeMode.ActivateFromServer;
            if (activation && string.IsNullOrEmpty(request.PCCode))
                throw new ServiceError(EError.Inconsistent_Input, "an activation needs the PC code");
            short version = request.CodeVersion ?? 0;
            string code = Digest(string.Join("|", (string)customer["KndNr"], request.ModuleMain, string.Join(",", (request.ModuleSubs ?? new List<short>()).OrderBy(s => s)),
                version, activation ? request.PCCode : "", request.Mode));

            if (activation && !request.Test)
            {
                DataTable activations = Store.Table("Activation");
                int count = Rows("Activation", "IKndNr", customer["IKndNr"], "ModuleMainID", request.ModuleMain, "VersionID", version).Length;
                if (count >= MaxActivations && !request.IgnoreActivationCount)
                    throw new ServiceError(EError.WARN_MD_CodeActivationCountExceeded, count + " activations already");
                activations.Rows.Add(Store.NextId(activations, "ID"), customer["IKndNr"], Db(request.LfdNr), request.ModuleMain, version, DateTime.Now, request.PCCode, Session.Username, code);
            }
            return new GetCustomerUserCodeResponse_V1 { Code = code };
        }

        private static CustomerUser DoGetCustomerUserData(GetCustomerUserDataRequest_V1 request)
        {
            return ToCustomerUser(Find("CustomerUser", request.IKndNr, request.LfdNr));
        }

        private static GetCustomerActivationsResponse_V1 DoGetCustomerActivations(GetCustomerActivationsRequest_V1 request)
        {
            DataRow customer = Find("Customer", request.IKndNr);
            if ((int)customer["TraderID"] != request.TraderID)
                throw new ServiceError(EError.CheckDataFailed, "customer " + request.IKndNr + " is not one of trader " + request.TraderID);
            return new GetCustomerActivationsResponse_V1
            {
                Activations = Rows("Activation", "IKndNr", request.IKndNr, "ModuleMainID", request.Module, "VersionID", request.VersionID)
                    .OrderBy(r => (DateTime)r["Date"]).Select(r => new CustomerActivation { ActivationDate = (DateTime)r["Date"], PCCode = Text(r, "PCCode"), CreateUser = Text(r, "CreateUser") }).ToList()
            };
        }

        /// <summary>The customers of the catalogue's traders with their first user's password and modules.</summary>
        private static List<CustomerFileEntry> DoGetCustomerFile(GetCustomerFileRequest_V1 request)
        {
            Find("Catalog", request.CatalogID);
            List<CustomerFileEntry> entries = new List<CustomerFileEntry>();
            foreach (DataRow trader in Rows("Trader", "CatalogID", request.CatalogID))
                foreach (DataRow customer in Rows("Customer", "TraderID", trader["TraderID"]).OrderBy(c => (string)c["KndNr"]))
                {
                    DataRow user = Rows("CustomerUser", "IKndNr", customer["IKndNr"]).OrderBy(u => (short)u["LfdNr"]).FirstOrDefault();
                    entries.Add(new CustomerFileEntry
                    {
                        Trader = (int)trader["TraderID"],
                        CustomerNo = (string)customer["KndNr"],
                        Password = user == null ? "" : (string)user["Password"],
                        ModulesOffline = user == null ? "" : string.Join(",", Rows("CustomerUserModule", "IKndNr", customer["IKndNr"], "LfdNr", user["LfdNr"]).Select(m => (string)m["Module"]).OrderBy(m => m)),
                        ModulesHenry = user == null ? "0" : ((short)user["ModuleMainID"]).ToString(),
                    });
                }
            return entries;
        }

        /// <summary>The hits per customer and user in a module (of one trader or one customer), from..to.</summary>
        private static List<CustomerHits> DoGetCustomerHits(GetCustomerHitsRequest_V1 request)
        {
            IEnumerable<DataRow> hits = Hits(request.ModuleMain, request.DateFrom, request.DateTo)
                .Where(r => (!request.Trader.HasValue || (int)r["TraderID"] == request.Trader.Value)
                    && (!request.IKndNr.HasValue || (r["IKndNr"] != DBNull.Value && (int)r["IKndNr"] == request.IKndNr.Value))
                    && r["IKndNr"] != DBNull.Value);
            return hits.GroupBy(r => (int)r["IKndNr"]).OrderBy(g => g.Key).Select(g => new CustomerHits
            {
                IKndNr = g.Key,
                CustomerNo = (string)Find("Customer", g.Key)["KndNr"],
                UserHits = g.GroupBy(r => Nullable<short>(r, "LfdNr") ?? 0).OrderBy(u => u.Key).Select(u => new CustomerUserHits
                {
                    LfdNr = u.Key,
                    Username = UserName(g.Key, u.Key),
                    Hits = HitsPerDay(u),
                }).ToList(),
            }).ToList();
        }

        private static List<Hit> DoGetCustomerUserHits(GetCustomerUserHitsRequest_V1 request)
        {
            Find("Customer", request.IKndNr);
            return HitsPerDay(Hits(request.ModuleMain, request.DateFrom, request.DateTo)
                .Where(r => r["IKndNr"] != DBNull.Value && (int)r["IKndNr"] == request.IKndNr && (!request.LfdNr.HasValue || (Nullable<short>(r, "LfdNr") ?? 0) == request.LfdNr.Value)));
        }

        /// <summary>The general address of the logged-in user.</summary>
        private static List<KeyValue> DoGetCustomerUserModuleMainAddressLANVOLIA(GetCustomerUserModuleMainAddressLANVOLIARequest_V1 request)
        {
            return Rows("CustomerUserAddress", "IKndNr", Session.IKndNr, "LfdNr", Session.LfdNr, "AddressType", EAddressType.General.ToString())
                .Where(r => EnumId(typeof(EAddressKey), (string)r["AddressKey"]).HasValue)
                .Select(r => new KeyValue { Key = EnumId(typeof(EAddressKey), (string)r["AddressKey"]).Value, Value = Text(r, "Value") }).OrderBy(k => k.Key).ToList();
        }

        /// <summary>Saves the general address of the logged-in user, and his new password when one is given.</summary>
        private static bool DoSetCustomerUserLANVOLIA(SetCustomerUserLANVOLIARequest_V1 request)
        {
            DataRow user = Find("CustomerUser", Session.IKndNr, Session.LfdNr);
            foreach (DataRow r in Rows("CustomerUserAddress", "IKndNr", Session.IKndNr, "LfdNr", Session.LfdNr, "AddressType", EAddressType.General.ToString()))
                Store.Table("CustomerUserAddress").Rows.Remove(r);
            foreach (KeyValue value in request.Address ?? new List<KeyValue>())
            {
                string key = Enum.GetName(typeof(EAddressKey), (int)value.Key);
                if (key == null)
                    throw new ServiceError(EError.CheckDataFailed, "no address key " + value.Key);
                Store.Table("CustomerUserAddress").Rows.Add(Session.IKndNr, Session.LfdNr, EAddressType.General.ToString(), key, Db(value.Value));
            }
            if (!string.IsNullOrEmpty(request.Password))
                user["Password"] = request.Password;
            return true;
        }

        /// <summary>
        /// Adds (no IKndNr), changes or deletes (Deleted; with its users) a customer. The
        /// customer number is unique per trader; a new customer without one gets the next free.
        /// </summary>
        private static SetCustomerResponse_V1 DoSetCustomer(SetCustomerRequest_V1 request)
        {
            CustomerDto customer = request.Customer;
            DataTable table = Store.Table("Customer");
            if (customer.Deleted)
            {
                DataRow old = Find("Customer", customer.IKndNr ?? 0);
                foreach (DataRow user in Rows("CustomerUser", "IKndNr", old["IKndNr"]))
                    DoSetCustomerUser(new SetCustomerUserRequest_V1 { IKndNr = (int)old["IKndNr"], CustomerUser = new CustomerUser { LfdNr = (short)user["LfdNr"], Deleted = true } });
                table.Rows.Remove(old);
                return new SetCustomerResponse_V1 { IKndNr = customer.IKndNr.Value, CustomerNo = customer.CustomerNo };
            }
            // A deletion names the customer only (the editor sends no trader with it).
            Find("Trader", customer.Trader);
            string customerNo = string.IsNullOrEmpty(customer.CustomerNo)
                ? "C-" + (Rows("Customer", "TraderID", customer.Trader).Length + 1).ToString("0000") : customer.CustomerNo;
            if (Rows("Customer", "TraderID", customer.Trader, "KndNr", customerNo).Any(r => !customer.IKndNr.HasValue || (int)r["IKndNr"] != customer.IKndNr.Value))
                throw new ServiceError(EError.DBDuplicateKey, "customer number " + customerNo + " is taken");
            DataRow row = customer.IKndNr.HasValue ? Find("Customer", customer.IKndNr.Value) : table.Rows.Add(Store.NextId(table, "IKndNr"), customer.Trader, customerNo, customerNo);
            if (!customer.IKndNr.HasValue)
                row["CDate"] = DateTime.Now;
            row["UDate"] = DateTime.Now;
            row["UUser"] = Session.Username;
            row["TraderID"] = customer.Trader;
            row["KndNr"] = customerNo;
            row["Memo"] = Db(customer.Memo);
            row["IsMainClient"] = customer.IsMainClient;
            row["MainClientIKndNr"] = Db(customer.MainClientIKndNr);
            return new SetCustomerResponse_V1 { IKndNr = (int)row["IKndNr"], CustomerNo = customerNo };
        }

        /// <summary>
        /// Adds (no LfdNr: the next free one), changes or deletes (Deleted) a user of a customer:
        /// its main module (with its extern systems' settings), sub-modules and role; user name and password come from the main
        /// module's key settings (keys Username and Password) when given.
        /// </summary>
        private static SetCustomerUserResponse_V1 DoSetCustomerUser(SetCustomerUserRequest_V1 request)
        {
            CustomerUser user = request.CustomerUser;
            Find("Customer", request.IKndNr);
            DataTable table = Store.Table("CustomerUser");
            if (user.Deleted)
            {
                DataRow old = Find("CustomerUser", request.IKndNr, user.LfdNr ?? 0);
                foreach (string child in new[] { "CustomerUserModule", "CustomerUserAddOnKey", "CustomerUserAddOnKeyValue", "CustomerUserModuleKeyValue", "CustomerUserKey", "CustomerUserAddress", "CustomerUserExternSystem" })
                    foreach (DataRow r in Rows(child, "IKndNr", request.IKndNr, "LfdNr", user.LfdNr.Value))
                        Store.Table(child).Rows.Remove(r);
                table.Rows.Remove(old);
                return new SetCustomerUserResponse_V1 { LfdNr = user.LfdNr.Value };
            }

            short lfdNr = user.LfdNr ?? (short)(Rows("CustomerUser", "IKndNr", request.IKndNr).Select(r => (int)(short)r["LfdNr"]).DefaultIfEmpty(0).Max() + 1);
            // The general keys and addresses stand in the framework main module (-1), the user's
            // program is the first main module of his own (0 and up).
            CustomerUserModuleMain general = user.ModuleMains == null ? null : user.ModuleMains.FirstOrDefault(m => m.Module == -1);
            CustomerUserModuleMain main = user.ModuleMains == null ? null : user.ModuleMains.FirstOrDefault(m => m.Module >= 0) ?? user.ModuleMains.FirstOrDefault();
            string username = KeySetting(general, EKey.Username) ?? KeySetting(main, EKey.Username), password = KeySetting(general, EKey.Password) ?? KeySetting(main, EKey.Password);
            DataRow row = table.Rows.Find(new object[] { request.IKndNr, lfdNr });
            if (row == null)
            {
                if (string.IsNullOrEmpty(username))
                    username = (string)Find("Customer", request.IKndNr)["KndNr"] + "-" + lfdNr;
                row = table.Rows.Add(request.IKndNr, lfdNr, username, password ?? "", Guid.NewGuid().ToString());
                row["Active"] = true;
                row["Language"] = (short)1;
                row["CDate"] = DateTime.Now;
            }
            row["UDate"] = DateTime.Now;
            row["UUser"] = Session.Username;
            if (!string.IsNullOrEmpty(username))
            {
                if (table.Rows.Cast<DataRow>().Any(r => r != row && string.Equals((string)r["Username"], username, StringComparison.OrdinalIgnoreCase)))
                    throw new ServiceError(EError.DBDuplicateKey, "user name " + username + " is taken");
                row["Username"] = username;
            }
            if (!string.IsNullOrEmpty(password))
                row["Password"] = password;
            if (KeySetting(general, EKey.Active) != null)
                row["Active"] = KeySetting(general, EKey.Active) != "0";
            if (main != null)
                row["ModuleMainID"] = Find("ModuleMain", main.Module)["ModuleMainID"];
            if (main != null && main.ExternSystemSettings != null)
            {
                foreach (DataRow r in Rows("CustomerUserExternSystem", "IKndNr", request.IKndNr, "LfdNr", lfdNr))
                    Store.Table("CustomerUserExternSystem").Rows.Remove(r);
                foreach (CustomerUserModuleMainExternSystemSetting setting in main.ExternSystemSettings)
                    Store.Table("CustomerUserExternSystem").Rows.Add(request.IKndNr, lfdNr, setting.System, Xml(UserExternSystemSettingXml, setting));
            }
            row["RoleID"] = user.Roles == null || user.Roles.Count == 0 ? (object)DBNull.Value : user.Roles[0];
            if (user.ModuleSubs != null)
            {
                foreach (DataRow r in Rows("CustomerUserModule", "IKndNr", request.IKndNr, "LfdNr", lfdNr))
                    Store.Table("CustomerUserModule").Rows.Remove(r);
                foreach (string module in user.ModuleSubs.Select(s => Enum.GetName(typeof(EModules), (int)s.Module)).Where(n => n != null).Distinct())
                    Store.Table("CustomerUserModule").Rows.Add(request.IKndNr, lfdNr, module);
            }
            if (general != null && general.AddressSettings != null)
            {
                foreach (DataRow r in Rows("CustomerUserAddress", "IKndNr", request.IKndNr, "LfdNr", lfdNr))
                    Store.Table("CustomerUserAddress").Rows.Remove(r);
                foreach (CustomerUserModuleMainAddressSetting address in general.AddressSettings)
                    foreach (KeyValue value in address.KeySettings ?? new List<KeyValue>())
                    {
                        string type = Enum.GetName(typeof(EAddressType), (int)address.Type), key = Enum.GetName(typeof(EAddressKey), (int)value.Key);
                        if (type == null || key == null)
                            throw new ServiceError(EError.CheckDataFailed, "no address type " + address.Type + " or key " + value.Key);
                        Store.Table("CustomerUserAddress").Rows.Add(request.IKndNr, lfdNr, type, key, Db(value.Value));
                    }
            }
            // The keys of the add-ons the trader offers in a main module are the ones sent; the
            // user's other add-on keys stay.
            int trader = (int)Find("Customer", request.IKndNr)["TraderID"];
            foreach (CustomerUserModuleMain moduleMain in (user.ModuleMains ?? new List<CustomerUserModuleMain>()).Where(m => m.AddOnSettings != null))
                foreach (IGrouping<string, DataRow> offered in TraderAddOnKeys(trader, moduleMain.Module))
                {
                    CustomerUserModuleAddOnSetting sent = moduleMain.AddOnSettings.FirstOrDefault(a => a.AddOn == EnumId(typeof(EAddOn), offered.Key).Value);
                    List<int> keys = sent == null || sent.KeySettings == null ? new List<int>() : sent.KeySettings.Select(k => k.Key).ToList();
                    foreach (string child in new[] { "CustomerUserAddOnKey", "CustomerUserAddOnKeyValue" })
                        foreach (DataRow r in Rows(child, "IKndNr", request.IKndNr, "LfdNr", lfdNr, "AddOn", offered.Key).Where(r => !keys.Contains((int)r["KeyID"])))
                            Store.Table(child).Rows.Remove(r);
                    foreach (DataRow key in offered.Where(k => keys.Contains((int)k["KeyID"]) && Store.Table("CustomerUserAddOnKey").Rows.Find(new object[] { request.IKndNr, lfdNr, offered.Key, k["KeyID"] }) == null))
                        Store.Table("CustomerUserAddOnKey").Rows.Add(request.IKndNr, lfdNr, offered.Key, key["KeyID"], key["Description"], key["ShortCode"]);
                }
            return new SetCustomerUserResponse_V1 { LfdNr = lfdNr };
        }

        /// <summary>Starts a customer's demo anew: demo again, its activations dropped.</summary>
        private static ResetCustomerDemoResponse_V1 DoResetCustomerDemo(ResetCustomerDemoRequest_V1 request)
        {
            DataRow customer = Find("Customer", request.IKndNr);
            customer["Demo"] = true;
            foreach (DataRow r in Rows("Activation", "IKndNr", request.IKndNr))
                Store.Table("Activation").Rows.Remove(r);
            return new ResetCustomerDemoResponse_V1 { IKndNr = request.IKndNr, Success = true };
        }

        /// <summary>A main client: marked so, or named as main client by another customer.</summary>
        private static bool DoIsCustomerMainClient(IsCustomerMainClientRequest_V1 request)
        {
            DataRow customer = Find("Customer", request.IKndNr);
            return (Nullable<bool>(customer, "IsMainClient") ?? false)
                || Store.Table("Customer").Rows.Cast<DataRow>().Any(r => (Nullable<int>(r, "MainClientIKndNr") ?? 0) == request.IKndNr);
        }

        private static List<LANVOLIAUser> DoGetLANVOLIAUsers(GetLANVOLIAUsersRequest_V1 request)
        {
            return Store.Table("CustomerUser").Rows.Cast<DataRow>().Select(u => new LANVOLIAUser
            {
                IKndNr = (int)u["IKndNr"],
                LfdNr = (short)u["LfdNr"],
                Username = (string)u["Username"],
                Catalogs = Rows("CustomerUserAddOnKey", "IKndNr", u["IKndNr"], "LfdNr", u["LfdNr"], "AddOn", "Catalogues")
                    .Select(k => { short kid; return short.TryParse(Text(k, "ShortCode"), out kid) ? (short?)kid : null; }).Where(k => k.HasValue).Select(k => k.Value).ToList(),
            }).OrderBy(u => u.IKndNr).ThenBy(u => u.LfdNr).ToList();
        }

        // --- GEO statistic ---

        /// <summary>The calls of a function near a place (within a tenth of a degree), per customer user, from..to.</summary>
        private static List<CustomerUserLocationEntry> DoGetFunctionCallLocationCustomerUsers(GetFunctionCallLocationCustomerUsersRequest request)
        {
            const decimal near = 0.1m;
            TraderDto trader = ToTrader(Find("Trader", request.TraderID));
            return Store.Table("FunctionCallLocation").Rows.Cast<DataRow>()
                .Where(r => (int)r["TraderID"] == request.TraderID && (short)r["ModuleMainID"] == request.ModuleMainID && (request.FunctionID == 0 || (int)r["FunctionID"] == request.FunctionID)
                    && (DateTime)r["Date"] >= request.DateFrom.Date && (DateTime)r["Date"] < request.DateTo.Date.AddDays(1)
                    && (string.IsNullOrEmpty(request.Guid) || Text(r, "Guid") == request.Guid)
                    && Math.Abs((decimal)r["Latitude"] - (decimal)request.Latitude) <= near && Math.Abs((decimal)r["Longitude"] - (decimal)request.Longitude) <= near)
                .Where(r => string.IsNullOrEmpty(request.CustomerNo) || (r["IKndNr"] != DBNull.Value && (string)Find("Customer", r["IKndNr"])["KndNr"] == request.CustomerNo))
                .GroupBy(r => new { IKndNr = Nullable<int>(r, "IKndNr"), LfdNr = Nullable<short>(r, "LfdNr") })
                .Select(g => new CustomerUserLocationEntry
                {
                    IKndNr = g.Key.IKndNr,
                    LfdNr = g.Key.LfdNr,
                    Trader = request.TraderID,
                    CustomerNo = g.Key.IKndNr.HasValue ? (string)Find("Customer", g.Key.IKndNr.Value)["KndNr"] : null,
                    ModuleMain = request.ModuleMainID,
                    CatalogDescription = trader.CatalogBez,
                    TraderDescription = trader.Bez,
                    ModuleMainDescription = (string)Find("ModuleMain", request.ModuleMainID)["Bez"],
                    Username = g.Key.IKndNr.HasValue && g.Key.LfdNr.HasValue ? UserName(g.Key.IKndNr.Value, g.Key.LfdNr.Value) : null,
                    CDate = g.Max(r => (DateTime)r["Date"]),
                    Latitude = (float)g.Average(r => (decimal)r["Latitude"]),
                    Longitude = (float)g.Average(r => (decimal)r["Longitude"]),
                    Count = g.Sum(r => (int)r["Count"]),
                }).OrderByDescending(e => e.Count).ToList();
        }

        /// <summary>
        /// Where a trader's customer users called functions of a module from..to: per user and
        /// place, the number of calls. Function 0, no customer number or no user GUID: all of them.
        /// </summary>
        private static List<CustomerUserLocationEntry> DoGetCustomerUserFunctionEntries(GetCustomerUserFunctionEntriesRequest_V1 request)
        {
            Find("Trader", request.Trader);
            return Store.Table("FunctionCallLocation").Rows.Cast<DataRow>()
                .Where(r => (int)r["TraderID"] == request.Trader && (short)r["ModuleMainID"] == request.ModuleMain
                    && (request.Function == 0 || (int)r["FunctionID"] == request.Function)
                    && (DateTime)r["Date"] >= request.DateFrom.Date && (DateTime)r["Date"] <= request.DateTo
                    && (string.IsNullOrEmpty(request.Guid) || Text(r, "Guid") == request.Guid))
                .Where(r => string.IsNullOrEmpty(request.CustomerNo) || (r["IKndNr"] != DBNull.Value && (string)Find("Customer", r["IKndNr"])["KndNr"] == request.CustomerNo))
                .GroupBy(r => new { IKndNr = Nullable<int>(r, "IKndNr"), LfdNr = Nullable<short>(r, "LfdNr"), Latitude = (decimal)r["Latitude"], Longitude = (decimal)r["Longitude"] })
                .Select(g => new CustomerUserLocationEntry
                {
                    IKndNr = g.Key.IKndNr,
                    LfdNr = g.Key.LfdNr,
                    Trader = request.Trader,
                    CustomerNo = g.Key.IKndNr.HasValue ? (string)Find("Customer", g.Key.IKndNr.Value)["KndNr"] : null,
                    Latitude = (float)g.Key.Latitude,
                    Longitude = (float)g.Key.Longitude,
                    Count = g.Sum(r => (int)r["Count"]),
                }).OrderByDescending(e => e.Count).ToList();
        }

        /// <summary>The traders that have GEO statistic data.</summary>
        private static List<int> DoGetTradersGEOStatistic(GetTradersGEOStatisticRequest_V1 request)
        {
            return Store.Table("FunctionCallLocation").Rows.Cast<DataRow>().Select(r => (int)r["TraderID"]).Distinct().OrderBy(t => t).ToList();
        }

        // --- DVD reseller codes ---

        private static List<ResellerCode> DoGetResellerCodesV1(GetResellerCodesV1Request request)
        {
            return Rows("ResellerCode", "TraderID", request.TraderID, "ModuleMainID", request.Module, "Version", request.Version)
                .OrderBy(r => (DateTime)r["LastUpdate"]).ThenBy(r => (string)r["Code"]).Select(r => new ResellerCode
                {
                    Code = (string)r["Code"], CustomerNo = Text(r, "CustomerNo"), LicenseFrom = (DateTime)r["LicenseFrom"], LicenseTo = (DateTime)r["LicenseTo"], ResellerCodeLastUpdate = (DateTime)r["LastUpdate"]
                }).ToList();
        }

        private static List<PriceGroup> DoGetPriceGroupsV1(GetPriceGroupsV1Request request)
        {
            Find("Trader", request.TraderID);
            return Store.Table("PriceGroup").Rows.Cast<DataRow>().OrderBy(r => (short)r["PriceGroupID"])
                .Select(r => new PriceGroup { PriceGroupID = (short)r["PriceGroupID"], Description = Store.Text("PRICEGROUP", Store.Key(r["PriceGroupID"]), request.Language, (string)r["Bez"]) }).ToList();
        }

        /// <summary>Makes Amount new unique reseller codes valid from..to; gives how many were made.</summary>
        private static int DoGenerateResellerCodesV1(GenerateResellerCodesV1Request request)
        {
            Find("Trader", request.TraderID);
            Find("PriceGroup", request.PriceGroupID);
            if (request.Amount < 1 || request.LicenseTo < request.LicenseFrom)
                throw new ServiceError(EError.Inconsistent_Input, "no amount or license period");
            DataTable table = Store.Table("ResellerCode");
            DateTime now = DateTime.Now;
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                for (int i = 0; i < request.Amount; i++)
                {
                    string code;
                    do
                    {
                        byte[] bytes = new byte[8];
                        random.GetBytes(bytes);
                        code = Digest(Convert.ToBase64String(bytes));
                    }
                    while (table.Rows.Find(code) != null);
                    table.Rows.Add(code, request.TraderID, request.ModuleMain, request.Version, request.PriceGroupID, DBNull.Value, request.LicenseFrom, request.LicenseTo, now);
                }
            }
            return request.Amount;
        }

        // --- helpers ---

        private static short? EnumId(Type enumType, string name)
        {
            if (name == null || !Enum.GetNames(enumType).Contains(name))
                return null;
            return (short)Store.EnumValue(enumType, name);
        }

        /// <summary>The modules (EModules names with their values) the store's traders and users have.</summary>
        private static Dictionary<string, short> UsedModules()
        {
            Dictionary<string, short> modules = new Dictionary<string, short>();
            foreach (string table in new[] { "TraderModule", "CustomerUserModule" })
                foreach (DataRow row in Store.Table(table).Rows)
                {
                    short? id = EnumId(typeof(EModules), (string)row["Module"]);
                    if (id.HasValue)
                        modules[(string)row["Module"]] = id.Value;
                }
            return modules;
        }

        /// <summary>The keys (EKey names with their values) the store's traders and users have.</summary>
        private static Dictionary<string, short> UsedKeys()
        {
            Dictionary<string, short> keys = new Dictionary<string, short>();
            foreach (string table in new[] { "TraderKey", "CustomerUserKey", "CustomerUserModuleKeyValue" })
                foreach (DataRow row in Store.Table(table).Rows)
                {
                    short? id = EnumId(typeof(EKey), (string)row["Key"]);
                    if (id.HasValue)
                        keys[(string)row["Key"]] = id.Value;
                }
            return keys;
        }

        private static readonly System.Xml.Serialization.XmlSerializer KeyDefinitionXml = new System.Xml.Serialization.XmlSerializer(typeof(KeyDefinition));
        private static readonly System.Xml.Serialization.XmlSerializer AddOnSettingXml = new System.Xml.Serialization.XmlSerializer(typeof(TraderModuleAddOnSetting));
        private static readonly System.Xml.Serialization.XmlSerializer ExternSystemXml = new System.Xml.Serialization.XmlSerializer(typeof(TraderModuleMainExternSystem));
        private static readonly System.Xml.Serialization.XmlSerializer ExternSystemSettingXml = new System.Xml.Serialization.XmlSerializer(typeof(TraderModuleMainExternSystemSetting));
        private static readonly System.Xml.Serialization.XmlSerializer UserExternSystemSettingXml = new System.Xml.Serialization.XmlSerializer(typeof(CustomerUserModuleMainExternSystemSetting));

        private static string Xml(System.Xml.Serialization.XmlSerializer serializer, object value)
        {
            System.IO.StringWriter xml = new System.IO.StringWriter();
            serializer.Serialize(xml, value);
            return xml.ToString();
        }

        private static T FromXml<T>(System.Xml.Serialization.XmlSerializer serializer, object xml)
        {
            return (T)serializer.Deserialize(new System.IO.StringReader((string)xml));
        }

        /// <summary>The keys a module offers, by key mode and key.</summary>
        private static Dictionary<short, Dictionary<short, KeyDefinition>> ModuleKeys(string module)
        {
            return Keys(Rows("ModuleKey", "Module", module));
        }

        private static Dictionary<short, Dictionary<short, KeyDefinition>> Keys(IEnumerable<DataRow> rows)
        {
            return rows.Where(r => EnumId(typeof(EKey), (string)r["Key"]).HasValue).Select(r => new KeyDefinition
            {
                ID = EnumId(typeof(EKey), (string)r["Key"]).Value, SprBez = SprBez("KEY", (string)r["Key"], (string)r["Key"]),
                KeyMode = (EKeyMode)Enum.Parse(typeof(EKeyMode), (string)r["KeyMode"]), KeyType = (EKeyType)Enum.Parse(typeof(EKeyType), (string)r["KeyType"]),
                EditMode = (EEditMode)Enum.Parse(typeof(EEditMode), (string)r["EditMode"]), Generate = (bool)r["Generate"],
                LengthMin = (short)r["LengthMin"], LengthMax = (short)r["LengthMax"], Default = Text(r, "Default"), SortNr = (short)r["SortNr"],
            }).GroupBy(k => (short)k.KeyMode).ToDictionary(g => g.Key, g => g.ToDictionary(k => k.ID));
        }

        private static TraderModuleAddOn ToTraderModuleAddOn(short addOn, string name, short language, IEnumerable<DataRow> keys)
        {
            TraderModuleAddOn result = new TraderModuleAddOn { AddOn = addOn, Bez = Store.Text("ADDON", name, language, (string)Find("AddOn", name)["Bez"]), KeyDefinitions = new Dictionary<int, TraderModuleAddOnKey>() };
            foreach (DataRow r in keys)
                result.KeyDefinitions[(int)r["KeyID"]] = new TraderModuleAddOnKey { Key = (int)r["KeyID"], Bez = Text(r, "Description"), Kkz = Text(r, "ShortCode") };
            return result;
        }

        /// <summary>The add-ons (number, name) a module offers: those any trader has keys of in it.</summary>
        private static SortedDictionary<short, string> ModuleAddOns(short moduleMain)
        {
            SortedDictionary<short, string> addOns = new SortedDictionary<short, string>();
            foreach (DataRow r in Rows("TraderAddOnKey", "ModuleMainID", moduleMain).Where(r => EnumId(typeof(EAddOn), (string)r["AddOn"]).HasValue))
                addOns[EnumId(typeof(EAddOn), (string)r["AddOn"]).Value] = (string)r["AddOn"];
            return addOns;
        }

        private static ModuleMain ToModuleMain(DataRow row)
        {
            short id = (short)row["ModuleMainID"];
            return new ModuleMain
            {
                ID = id,
                // Only the programs (positive numbers) have release codes, unless the row says otherwise.
                Code = Nullable<short>(row, "Code") ?? (id > 0 ? id : (short)0),
                SprBez = SprBez("MODULEMAIN", Store.Key(id), (string)row["Bez"]),
                Statistic = true,
                ExternSystem = Rows("ExternSystem", "ModuleMainID", id).Length > 0,
                SubModules = Rows("TraderModule", "ModuleMainID", id).Select(r => EnumId(typeof(EModules), (string)r["Module"])).Where(m => m.HasValue).Select(m => m.Value).Distinct().OrderBy(m => m).ToList(),
                AvailableAddOns = ModuleAddOns(id).Keys.ToList(),
                AvailableKeys = Keys(Rows("ModuleMainKey", "ModuleMainID", id)),
                GlobalAddOns = new Dictionary<short, TraderModuleAddOn>(),
                // A module with extern systems offers every type with its keys.
                ExternSystemAvailableKeys = Rows("ExternSystem", "ModuleMainID", id).Length == 0 ? new Dictionary<short, Dictionary<short, Dictionary<short, KeyDefinition>>>()
                    : Store.Table("ExternSystemType").Rows.Cast<DataRow>().ToDictionary(t => (short)t["ID"], t => Keys(Rows("ExternSystemTypeKey", "Type", t["ID"]))),
            };
        }

        private static Search ToSearch(DataRow row)
        {
            short id = (short)row["ID"];
            return new Search
            {
                ID = id,
                SprBez = SprBez("SEARCH", Store.Key(id), (string)row["Bez"]),
                MultiTrader = (bool)row["MultiTrader"],
                // The grid columns of a hit are COLUMN<SortNr> (see DoGetCustomerSearchResults).
                SortColumn = Rows("SearchColumn", "SearchID", id).Where(c => (string)c["ColumnKey"] == Text(row, "SortColumn")).Select(c => "COLUMN" + (short)c["SortNr"]).FirstOrDefault(),
                AdditionalSearch = (bool)row["AdditionalSearch"],
                Columns = Rows("SearchColumn", "SearchID", id).OrderBy(c => (short)c["SortNr"]).Select(c => new SearchColumn
                {
                    ID = "COLUMN" + (short)c["SortNr"], ColumnKey = (string)c["ColumnKey"], Filter = (bool)c["Filter"], ResultColumn = (short)c["ResultColumn"], SortNr = (short)c["SortNr"],
                    SprBez = SprBez("SEARCHCOLUMN", Store.Key(id, c["ColumnKey"]), (string)c["Bez"]),
                }).ToDictionary(c => c.ID),
            };
        }

        private static TraderDto ToTrader(DataRow row)
        {
            DataRow catalog = Store.Table("Catalog").Rows.Find(row["CatalogID"]);
            return new TraderDto
            {
                ID = (int)row["TraderID"],
                Bez = (string)row["Bez"],
                CatalogID = (short)row["CatalogID"],
                CatalogBez = catalog == null ? null : (string)catalog["Bez"],
                Changeset = (int)row["Changeset"],
                IsAdminTrader = (bool)row["IsAdminTrader"],
                MainClientMode = (short)row["MainClientMode"] != 0,
                IsDeactivatedForEditOnThisDb = (bool)row["Deactivated"],
                ModuleMains = Rows("TraderModuleMain", "TraderID", row["TraderID"]).Select(r => (short)r["ModuleMainID"]).OrderBy(m => m).ToList(),
                ExpressCode = Nullable<bool>(row, "ExpressCode") ?? false,
            };
        }

        /// <summary>
        /// A trader's key definitions of a main module: those saved with the trader; until some
        /// are, the module's definitions of the keys the trader has values of.
        /// </summary>
        private static List<KeyDefinition> TraderKeyDefinitions(int trader, short moduleMain)
        {
            DataRow[] stored = Rows("TraderKeyDefinition", "TraderID", trader, "ModuleMainID", moduleMain);
            if (stored.Length > 0)
                return stored.Select(r => FromXml<KeyDefinition>(KeyDefinitionXml, r["Definition"])).ToList();
            List<KeyDefinition> available = Keys(Rows("ModuleMainKey", "ModuleMainID", moduleMain)).Values.SelectMany(d => d.Values).ToList();
            return Rows("TraderKey", "TraderID", trader, "ModuleMainID", moduleMain).Select(r => EnumId(typeof(EKey), (string)r["Key"])).Where(k => k.HasValue)
                .SelectMany(k => available.Where(d => d.ID == k.Value)).ToList();
        }

        private static TraderModuleMain ToTraderModuleMain(int trader, short moduleMain, short language)
        {
            DataRow master = Find("ModuleMain", moduleMain);
            DataRow codes = Find("TraderModuleMain", trader, moduleMain);
            DataRow[] addOnSettings = Rows("TraderAddOnSetting", "TraderID", trader, "ModuleMainID", moduleMain);
            return new TraderModuleMain
            {
                CodeVersion = Nullable<short>(codes, "CodeVersion"),
                ShowVersion = Nullable<bool>(codes, "ShowVersion") ?? false,
                PcCode = Nullable<bool>(codes, "PcCode") ?? false,
                Activation = Nullable<bool>(codes, "Activation") ?? false,
                Module = moduleMain,
                Bez = Store.Text("MODULEMAIN", Store.Key(moduleMain), language, (string)master["Bez"]),
                Active = true,
                EditMode = EEditMode.Rw,
                // The framework main module defines the general keys of a customer's users.
                KeyDefinitions = (moduleMain != -1 ? new List<KeyDefinition>() : new[] { EKey.Username, EKey.Active }.Select(k => new KeyDefinition
                {
                    ID = (short)k, SprBez = SprBez("KEY", k.ToString(), k.ToString()), KeyMode = EKeyMode.CurrentCustomerStep, EditMode = EEditMode.Input,
                    KeyType = k == EKey.Active ? EKeyType.CheckBox : EKeyType.TextBox, LengthMin = (short)(k == EKey.Username ? 1 : 0), LengthMax = 50, SortNr = (short)k,
                }).ToList()).Concat(TraderKeyDefinitions(trader, moduleMain)).ToList(),
                KeySettings = Rows("TraderKey", "TraderID", trader, "ModuleMainID", moduleMain).Where(r => EnumId(typeof(EKey), (string)r["Key"]).HasValue)
                    .Select(r => new KeyValue { Key = EnumId(typeof(EKey), (string)r["Key"]).Value, Value = Text(r, "Value") }).ToList(),
                // The add-on settings saved with the trader; until some are, each add-on the trader
                // has keys of is offered with all of them.
                AddOnSettings = addOnSettings.Length > 0
                    ? addOnSettings.Select(r => FromXml<TraderModuleAddOnSetting>(AddOnSettingXml, r["Setting"])).ToList()
                    : TraderAddOnKeys(trader, moduleMain).Select(g => new TraderModuleAddOnSetting
                    {
                        AddOn = EnumId(typeof(EAddOn), g.Key).Value, DefaultType = EDefaultType.Multi,
                        KeySettings = g.Select(k => new TraderModuleAddOnSettingKey { Key = (int)k["KeyID"], EditMode = EEditMode.Rw, DefaultType = EDefaultType.None, SelectedType = EDefaultType.None }).ToList(),
                    }).ToList(),
                ExternSystems = Rows("ExternSystem", "TraderID", trader, "ModuleMainID", moduleMain).Select(r => r["Definition"] != DBNull.Value
                    ? FromXml<TraderModuleMainExternSystem>(ExternSystemXml, r["Definition"])
                    : new TraderModuleMainExternSystem { System = (int)r["System"], Bez = (string)r["Bez"], AddOns = new Dictionary<short, TraderModuleAddOn>(), KeyDefinitions = new List<KeyDefinition>() }).ToList(),
                ExternSystemSettings = Rows("ExternSystem", "TraderID", trader, "ModuleMainID", moduleMain).Where(r => r["Setting"] != DBNull.Value)
                    .Select(r => FromXml<TraderModuleMainExternSystemSetting>(ExternSystemSettingXml, r["Setting"])).ToList(),
                // Every add-on the module offers, with the trader's keys of it (or, without any, the module's).
                AddOns = ModuleAddOns(moduleMain).ToDictionary(a => a.Key, a =>
                {
                    DataRow[] own = Rows("TraderAddOnKey", "TraderID", trader, "ModuleMainID", moduleMain, "AddOn", a.Value);
                    return ToTraderModuleAddOn(a.Key, a.Value, language, own.Length > 0 ? own : Rows("TraderAddOnKey", "ModuleMainID", moduleMain, "AddOn", a.Value));
                }),
            };
        }

        /// <summary>The add-on keys a trader offers in a main module, per add-on (known to EAddOn).</summary>
        private static IEnumerable<IGrouping<string, DataRow>> TraderAddOnKeys(int trader, short moduleMain)
        {
            return Rows("TraderAddOnKey", "TraderID", trader, "ModuleMainID", moduleMain).Where(r => EnumId(typeof(EAddOn), (string)r["AddOn"]).HasValue)
                .OrderBy(r => (int)r["KeyID"]).GroupBy(r => (string)r["AddOn"]).ToList();
        }

        private static CustomerDto ToCustomer(DataRow row)
        {
            return new CustomerDto
            {
                IKndNr = (int)row["IKndNr"],
                CustomerNo = (string)row["KndNr"],
                Trader = (int)row["TraderID"],
                Memo = Text(row, "Memo"),
                IsMainClient = Nullable<bool>(row, "IsMainClient") ?? false,
                MainClientIKndNr = Nullable<int>(row, "MainClientIKndNr"),
                UUser = Text(row, "UUser"),
                UDate = Nullable<DateTime>(row, "UDate") ?? default(DateTime),
                CDate = Nullable<DateTime>(row, "CDate") ?? default(DateTime),
                // The pseudo-user -1 carries the customer's own settings in the central main module (-2).
                Users = new[] { new CustomerUser { LfdNr = -1, Roles = new List<int>(), ModuleMains = new List<CustomerUserModuleMain> { EmptyMain(-2) }, ModuleSubs = new List<CustomerUserModuleSub>(),
                    ModuleMainsDemo = new Dictionary<short, CustomerUserModuleMain>(), ModuleSubsDemo = new Dictionary<short, CustomerUserModuleSub>() } }
                    .Concat(Rows("CustomerUser", "IKndNr", row["IKndNr"]).OrderBy(u => (short)u["LfdNr"]).Select(ToCustomerUser)).ToList(),
            };
        }

        private static CustomerUserModuleMain EmptyMain(short module)
        {
            return new CustomerUserModuleMain { Module = module, KeySettings = new List<KeyValue>(), AddOnSettings = new List<CustomerUserModuleAddOnSetting>(),
                AddressSettings = new List<CustomerUserModuleMainAddressSetting>(), ExternSystemSettings = new List<CustomerUserModuleMainExternSystemSetting>() };
        }

        private static CustomerUser ToCustomerUser(DataRow row)
        {
            List<CustomerUserModuleSub> subs = Rows("CustomerUserModule", "IKndNr", row["IKndNr"], "LfdNr", row["LfdNr"])
                .Select(m => EnumId(typeof(EModules), (string)m["Module"])).Where(m => m.HasValue)
                .Select(m => new CustomerUserModuleSub { Module = m.Value, KeySettings = new List<KeyValue>(), AddOnSettings = new List<CustomerUserModuleAddOnSetting>(), ExcludedModuleMains = new List<short>() }).ToList();
            bool demo = (bool)Find("Customer", row["IKndNr"])["Demo"];
            CustomerUserModuleMain main = new CustomerUserModuleMain
            {
                Module = (short)row["ModuleMainID"],
                KeySettings = new List<KeyValue> { new KeyValue { Key = (short)EKey.Username, Value = (string)row["Username"] } },
                AddOnSettings = Rows("CustomerUserAddOnKey", "IKndNr", row["IKndNr"], "LfdNr", row["LfdNr"]).Where(r => EnumId(typeof(EAddOn), (string)r["AddOn"]).HasValue)
                    .GroupBy(r => EnumId(typeof(EAddOn), (string)r["AddOn"]).Value).OrderBy(g => g.Key).Select(g => new CustomerUserModuleAddOnSetting
                    {
                        AddOn = g.Key, KeySettings = g.OrderBy(r => (int)r["KeyID"]).Select(r => new CustomerUserModuleAddOnSettingKey { Key = (int)r["KeyID"] }).ToList(),
                    }).ToList(),
                AddressSettings = new List<CustomerUserModuleMainAddressSetting>(),
                ExternSystemSettings = Rows("CustomerUserExternSystem", "IKndNr", row["IKndNr"], "LfdNr", row["LfdNr"]).OrderBy(r => (int)r["System"])
                    .Select(r => FromXml<CustomerUserModuleMainExternSystemSetting>(UserExternSystemSettingXml, r["Setting"])).ToList(),
            };
            // The general keys (user name first) stand in the framework main module (-1).
            CustomerUserModuleMain general = EmptyMain(-1);
            general.KeySettings.Add(new KeyValue { Key = (short)EKey.Username, Value = (string)row["Username"] });
            general.KeySettings.Add(new KeyValue { Key = (short)EKey.Active, Value = (Nullable<bool>(row, "Active") ?? true) ? "1" : "0" });
            general.AddressSettings.AddRange(Rows("CustomerUserAddress", "IKndNr", row["IKndNr"], "LfdNr", row["LfdNr"])
                .Where(r => EnumId(typeof(EAddressType), (string)r["AddressType"]).HasValue && EnumId(typeof(EAddressKey), (string)r["AddressKey"]).HasValue)
                .GroupBy(r => EnumId(typeof(EAddressType), (string)r["AddressType"]).Value).OrderBy(g => g.Key).Select(g => new CustomerUserModuleMainAddressSetting
                {
                    Type = g.Key, KeySettings = g.Select(r => new KeyValue { Key = EnumId(typeof(EAddressKey), (string)r["AddressKey"]).Value, Value = Text(r, "Value") }).OrderBy(k => k.Key).ToList(),
                }));
            return new CustomerUser
            {
                LfdNr = (short)row["LfdNr"],
                CDate = Nullable<DateTime>(row, "CDate") ?? default(DateTime),
                UDate = Nullable<DateTime>(row, "UDate") ?? default(DateTime),
                UUser = Text(row, "UUser"),
                Roles = row["RoleID"] == DBNull.Value ? new List<int>() : new List<int> { (int)row["RoleID"] },
                ModuleMains = demo ? new List<CustomerUserModuleMain> { general } : new List<CustomerUserModuleMain> { general, main },
                ModuleSubs = demo ? new List<CustomerUserModuleSub>() : subs,
                ModuleMainsDemo = demo ? new Dictionary<short, CustomerUserModuleMain> { { main.Module, main } } : new Dictionary<short, CustomerUserModuleMain>(),
                ModuleSubsDemo = demo ? subs.ToDictionary(s => s.Module) : new Dictionary<short, CustomerUserModuleSub>(),
            };
        }

        private static string CustomerValue(DataRow customer, string column)
        {
            return customer.Table.Columns.Contains(column) && customer[column] != DBNull.Value ? Convert.ToString(customer[column]) : null;
        }

        private static string KeySetting(CustomerUserModuleMain main, EKey key)
        {
            KeyValue value = main == null || main.KeySettings == null ? null : main.KeySettings.FirstOrDefault(k => k.Key == (short)key);
            return value == null ? null : value.Value;
        }

        private static string UserName(int ikndnr, short lfdNr)
        {
            DataRow user = Store.Table("CustomerUser").Rows.Find(new object[] { ikndnr, lfdNr });
            return user == null ? null : (string)user["Username"];
        }

        /// <summary>The hits in a main module (-99: in every one) from..to.</summary>
        private static IEnumerable<DataRow> Hits(short moduleMain, DateTime from, DateTime to)
        {
            return Store.Table("Hit").Rows.Cast<DataRow>().Where(r => (moduleMain == -99 || (short)r["ModuleMainID"] == moduleMain)
                && (DateTime)r["Date"] >= from.Date && (DateTime)r["Date"] < to.Date.AddDays(1));
        }

        private static List<Hit> HitsPerDay(IEnumerable<DataRow> hits)
        {
            return hits.GroupBy(r => ((DateTime)r["Date"]).Date).OrderBy(g => g.Key)
                .Select(g => new Hit { Date = g.Key, Count = g.Sum(r => (int)r["Hits"]) }).ToList();
        }

        /// <summary>A code of four groups of four characters, digested from the text.</summary>
        private static string Digest(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
                const string alphabet = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
                StringBuilder code = new StringBuilder();
                for (int i = 0; i < 16; i++)
                {
                    if (i > 0 && i % 4 == 0)
                        code.Append('-');
                    code.Append(alphabet[hash[i] % alphabet.Length]);
                }
                return code.ToString();
            }
        }
    }
}
