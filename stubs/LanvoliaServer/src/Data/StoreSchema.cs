// Stands in for the product's server: the tables of the in-memory data store.
//
// One DataSet, one table per kind of record, plain columns, keys but no relations (so seed files
// can be read in any order). Names of modules, add-ons and keys are stored as the names of their
// enums (EModules, EAddOn, EKey), so the seed stays readable whatever numbers the enums give.
// Multilingual names: each row holds its name (Bez) in the default language; other languages sit
// in Translation (Kind, Key, SprNr, Bez), Key being the row's key columns joined by '|'.
//
// A service file may add tables or columns: a static method marked [StoreSchema] that takes the
// DataSet runs after Build, before the seed files are read.
using System;
using System.Data;

namespace LanvoliaServer.Data
{
    [AttributeUsage(AttributeTargets.Method)]
    public class StoreSchemaAttribute : Attribute
    {
    }

    public static class StoreSchema
    {
        public static void Build(DataSet ds)
        {
            // --- catalogue ---
            Table(ds, "Licensee", "LID:short*", "Bez", "VersionData:short", "VersionFilter:short", "TecDocClientID:int?", "APOLLOProjectIDs?");
            Table(ds, "Catalog", "KID:short*", "LID:short", "Bez", "Deadline:DateTime", "DateData:DateTime?", "DateDVD:DateTime?", "DatePrice:DateTime?",
                "APOLLOProjectID:short?", "APOLLOTransferMasterData:bool?", "SchemaStamm?", "SchemaTrees?", "SchemaScripts?", "SchemaMakeCD?");
            Table(ds, "CatalogLanguage", "KID:short*", "SprNr:short*");
            Table(ds, "CatalogTree", "KID:short*", "TreeID:short*");
            Table(ds, "CatalogDataSupplier", "KID:short*", "LID:short*", "DLNr:short*", "Excluded:bool");
            Table(ds, "Language", "SprNr:short*", "Bez", "ISO", "CodePage:int");
            Table(ds, "DataVersion", "VersionID:short*", "Bez", "HasData:bool", "PreviousVersionID:short?", "SubVersion:short?");
            Table(ds, "DataVersionLanguage", "VersionID:short*", "SprNr:short*");
            Table(ds, "InternalParameter", "Key*", "Value?");
            Table(ds, "Translation", "Kind*", "Key*", "SprNr:short*", "Bez?");

            // --- search trees ---
            Table(ds, "TreeType", "TypeID:short*", "Bez");
            Table(ds, "UpdateType", "UpdType:int*", "Bez");
            Table(ds, "Tree", "TreeID:short*", "LID:short", "TypeID:short", "Bez", "SortABC:bool", "UpdType:int", "Export:bool",
                "HasGraphicalChildNodes:bool", "GraphicalChildNodesAllowed:bool", "GANodeCombiAllowed:bool",
                "MaxGenArts:int?", "MaxGroups:int?", "MaxLevel:int?", "MaxNodes:int?", "ExpBezNr:int?", "AllowedNumberOfLinks:short");
            Table(ds, "TreeNode", "TreeID:short*", "Node:int*", "Parent:int", "Bez", "SortNr:short", "UpdType:int", "HasGraphicalChildNodes:bool");
            Table(ds, "TreeNodeGenArt", "TreeID:short*", "Node:int*", "GenArtLID:short*", "GenArtNr:int*", "SortNr:short", "UpdType:int");
            Table(ds, "TreeNodeCriterion", "TreeID:short*", "Node:int*", "GenArtLID:short*", "GenArtNr:int*", "KritLID:short*", "KritNr:short*", "KritVal*", "UpdType:int");

            // --- generic articles ---
            Table(ds, "GenArt", "LID:short*", "GenArtNr:int*", "AssLID:short", "Bez", "NormBez?", "Baugru?", "Verw:short",
                "PKW:bool", "NKW:bool", "Motor:bool", "Motorrad:bool", "Uni:bool", "FzgUnAb:bool", "Achse:bool");
            Table(ds, "GenArtSynonym", "LID:short*", "GenArtNr:int*", "LfdNr:short*", "SprNr:short", "Bez");
            Table(ds, "GenArtCriterion", "LID:short*", "GenArtNr:int*", "KritLID:short*", "KritNr:short*", "Mandatory:bool");
            Table(ds, "GenArtNoExport", "LID:short*", "GenArtLID:short*", "GenArtNr:int*");

            // --- criteria and key tables ---
            Table(ds, "Criterion", "LID:short*", "KritNr:short*", "Bez", "Typ", "TabLID:short?", "TabNr:short?", "AbkNr:int?", "UnitNr:int?");
            Table(ds, "KeyTable", "LID:short*", "TabNr:short*", "Name", "Typ");
            Table(ds, "KeyValue", "LID:short*", "TabNr:short*", "Key*", "Bez");
            Table(ds, "Abbreviation", "Nr:int*", "Bez");
            Table(ds, "Unit", "Nr:int*", "Bez");

            // --- data suppliers ---
            Table(ds, "DataSupplier", "LID:short*", "DLNr:short*", "Bez", "Matchcode?", "Street?", "ZipCode?", "City?", "Country?", "EMail?", "Phone?");
            Table(ds, "DataSupplierGenArt", "LID:short*", "DLNr:short*", "VersionID:short*", "GenArtLID:short*", "GenArtNr:int*",
                "ArticleCount:int", "FirstVersion:short", "FirstSubVersion:short");

            // --- trade filters ---
            Table(ds, "TradeFilter", "FID:int*", "KID:short", "Bez", "OnlineFilterID:short?", "FilterType:short", "FilterCategory:short",
                "PrioEnabled:short", "ExportCategory:short");
            Table(ds, "TradeFilterVersion", "FID:int*", "VersionID:short*");
            Table(ds, "TradeFilterUser", "FID:int*", "Username*");
            Table(ds, "TradeFilterDataSupplier", "FID:int*", "VersionID:short*", "LID:short*", "DLNr:short*", "Mode:short", "Prio:short");
            Table(ds, "TradeFilterGenArt", "FID:int*", "VersionID:short*", "LID:short*", "DLNr:short*", "GenArtLID:short*", "GenArtNr:int*", "Mode:short", "Prio:short");

            // --- catalogue data: trade references, online systems, import jobs ---
            Table(ds, "TradeReference", "ID:int*", "TraderID:int", "OnlineID:int", "Description", "DataReferenceType:short", "Deleted:bool");
            Table(ds, "OnlineSystem", "ID:int*", "Description", "IsDevelopment:bool", "VersionID:short", "IsMixedModeDataBase:bool");
            Table(ds, "OnlineSystemTimeSlot", "ID:int*", "OnlineSystemID:int", "Time", "Weekdays?");
            Table(ds, "TradeFilterOnlineSystem", "FID:int*", "OnlineSystemID:int*");
            Table(ds, "JobType", "ID:short*", "Bez");
            Table(ds, "JobStatus", "ID:short*", "Bez");
            Table(ds, "ImportJob", "ID:int*", "FID:int", "VersionID:short", "ImportGroupID", "OnlineSystemID:int", "JobType:short", "JobStatus:short",
                "PlannedTime:DateTime", "PlannedTimeID:int?", "Internal:bool", "NotificationEmails?", "Created:DateTime");

            // --- customer management: master data, traders, customers, hits ---
            Table(ds, "ModuleMain", "ModuleMainID:short*", "Bez");
            Table(ds, "AddOn", "AddOn*", "Bez");
            Table(ds, "Trader", "TraderID:int*", "Bez", "CatalogID:short", "ParentTraderID:int?", "Changeset:int", "IsAdminTrader:bool", "MainClientMode:short",
                "Deactivated:bool", "EMail?", "Phone?", "Memo?", "MaxHitsMinute:int", "MaxHitsHour:int", "MaxHitsDay:int", "MaxTimeSession:int", "MaxTimeIdle:int");
            Table(ds, "TraderModuleMain", "TraderID:int*", "ModuleMainID:short*");
            Table(ds, "TraderModule", "TraderID:int*", "ModuleMainID:short*", "Module*");
            Table(ds, "TraderRole", "TraderID:int*", "RoleID:int*", "RoleType:short", "Bez", "Modules?");
            Table(ds, "TraderKey", "TraderID:int*", "ModuleMainID:short*", "Key*", "Value?");
            // An add-on has keys (KeyID, e.g. the numbered service URLs, or a catalogue by its
            // ShortCode), and each key has values by EKey number (89 = URL, 163 = warning).
            Table(ds, "TraderAddOnKey", "TraderID:int*", "ModuleMainID:short*", "AddOn*", "KeyID:int*", "Description?", "ShortCode?");
            Table(ds, "TraderAddOnKeyValue", "TraderID:int*", "ModuleMainID:short*", "AddOn*", "KeyID:int*", "ValueKeyID:short*", "Value?");
            Table(ds, "Customer", "IKndNr:int*", "TraderID:int", "KndNr", "Name", "Demo:bool", "Memo?");
            Table(ds, "CustomerUser", "IKndNr:int*", "LfdNr:short*", "Username", "Password", "Guid", "Language:short", "ModuleMainID:short",
                "Active:bool", "EMail?", "RoleID:int?");
            Table(ds, "CustomerUserModule", "IKndNr:int*", "LfdNr:short*", "Module*");
            Table(ds, "CustomerUserAddOnKey", "IKndNr:int*", "LfdNr:short*", "AddOn*", "KeyID:int*", "Description?", "ShortCode?");
            Table(ds, "CustomerUserAddOnKeyValue", "IKndNr:int*", "LfdNr:short*", "AddOn*", "KeyID:int*", "ValueKeyID:short*", "Value?");
            Table(ds, "CustomerUserModuleKeyValue", "IKndNr:int*", "LfdNr:short*", "Module*", "Key*", "Value?");
            Table(ds, "CustomerUserKey", "IKndNr:int*", "LfdNr:short*", "Key*", "Value?");
            Table(ds, "CustomerUserAddress", "IKndNr:int*", "LfdNr:short*", "AddressType*", "AddressKey*", "Value?");
            Table(ds, "Hit", "ID:int*", "TraderID:int", "IKndNr:int?", "LfdNr:short?", "ModuleMainID:short", "Date:DateTime", "Hits:int", "FunctionID:int?");

            // --- sessions (filled at run time, not from the seed) ---
            Table(ds, "Session", "SID*", "IKndNr:int", "LfdNr:short", "CatalogID:short?", "Created:DateTime", "LastAccess:DateTime");
            Table(ds, "SessionParameter", "SID*", "Parameter*", "Value?");
        }

        /// <summary>
        /// Adds a table from column specs "Name[:type][?][*]": type short, int, bool, DateTime or
        /// string (the default); '?' lets the column be empty (else a row left without it gets 0, false or ""), '*' puts it in
        /// the primary key.
        /// </summary>
        public static DataTable Table(DataSet ds, string name, params string[] columns)
        {
            DataTable table = ds.Tables.Contains(name) ? ds.Tables[name] : ds.Tables.Add(name);
            System.Collections.Generic.List<DataColumn> key = new System.Collections.Generic.List<DataColumn>(table.PrimaryKey);
            foreach (string spec in columns)
            {
                string s = spec;
                bool isKey = s.EndsWith("*");
                s = s.TrimEnd('*');
                bool nullable = s.EndsWith("?");
                s = s.TrimEnd('?');
                string[] parts = s.Split(':');
                DataColumn column = table.Columns.Add(parts[0], TypeOf(parts.Length > 1 ? parts[1] : "string"));
                column.AllowDBNull = nullable;
                if (!nullable && !isKey)
                {
                    // A seed row may leave out a plain column: it gets 0, false or "".
                    column.DefaultValue = column.DataType == typeof(string) ? (object)"" : Activator.CreateInstance(column.DataType);
                }
                if (isKey)
                {
                    key.Add(column);
                }
            }
            table.PrimaryKey = key.ToArray();
            return table;
        }

        private static Type TypeOf(string name)
        {
            switch (name)
            {
                case "short": return typeof(short);
                case "int": return typeof(int);
                case "long": return typeof(long);
                case "bool": return typeof(bool);
                case "decimal": return typeof(decimal);
                case "DateTime": return typeof(DateTime);
                case "string": return typeof(string);
                default: throw new ArgumentException("unknown column type " + name);
            }
        }
    }
}
