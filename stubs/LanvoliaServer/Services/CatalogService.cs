// Stands in for the product's server: CatalogService (Services/CatalogService.asmx), the
// catalogue side of the DataModule: licensees and catalogues with their languages, trees and data
// suppliers (Katalog), the data suppliers themselves with their extra data (Einspeiser), data
// versions and their languages (DataCache), search trees (Searchtree) and trade filters
// (TradeFilter). Every answer is read from the store and every change is made there.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LANVOLIA.Datatypes;
using LANVOLIA.Datatypes.Stammdaten;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Intern;
using LANVOLIA.V2.Datatypes.MasterData;
using LANVOLIA.V2.Datatypes.Request.CatalogData;
using LANVOLIA.V2.Datatypes.Request.MasterData;
using LANVOLIA.V2.Datatypes.Request.MasterData.Searchtree.GetLicenseeTrees;
using LANVOLIA.V2.Datatypes.Request.TradeFilter;
using LANVOLIA.V2.Datatypes.Response.CatalogData;
using LANVOLIA.V2.Datatypes.Response.MasterData;
using LANVOLIA.V2.Datatypes.Response.TradeFilter;
using LANVOLIA.V2.Datatypes.TradeFilter;
using LANVOLIA.V2.Datatypes.TradeFilter.Enums;
using LanvoliaServer.Data;
using MILATIA.Enums;
using Language = MILATIA.Globalization.Language;

namespace LanvoliaServer.Services
{
    public partial class CatalogService
    {
        [StoreSchema]
        private static void Schema(DataSet ds)
        {
            // What a licensee adds to a data supplier (manufacturer number, version) and its keyed values.
            StoreSchema.Table(ds, "DataSupplierExtra", "LID:short*", "DLNr:short*", "HerNr:int?", "AvailableVersion:short");
            StoreSchema.Table(ds, "DataSupplierExtraValue", "LID:short*", "DLNr:short*", "KeyID:short*", "Value?");
            StoreSchema.Table(ds, "ExtraDataKey", "KeyID:short*", "Bez", "KeyType:short", "LengthMin:short", "LengthMax:short", "SortNr:short", "RegExp?");
        }

        private static short Language
        {
            get
            {
                DataRow user = Store.Table("CustomerUser").Rows.Find(new object[] { Session.IKndNr, Session.LfdNr });
                return user == null ? (short)0 : (short)user["Language"];
            }
        }

        // ---------------------------------------------------------------- Katalog

        private static List<Licensee> DoGetLIDs()
        {
            return List(Select("Licensee").Select(r => new Licensee
            {
                ID = (short)r["LID"],
                Bez = (string)r["Bez"],
                VersionData = (short)r["VersionData"],
                VersionFilter = (short)r["VersionFilter"],
            }));
        }

        /// <summary>
        /// The catalogues the user may open: those named by the user's Catalogues add-on keys
        /// (short code = catalogue number), else the catalogue of the user's trader.
        /// </summary>
        private static List<Catalog> DoGetKIDs()
        {
            HashSet<short> allowed = new HashSet<short>();
            foreach (DataRow key in Select("CustomerUserAddOnKey", "IKndNr = " + Session.IKndNr + " AND LfdNr = " + Session.LfdNr + " AND AddOn = 'Catalogues'"))
            {
                short kid;
                if (short.TryParse(Text(key, "ShortCode"), out kid))
                {
                    allowed.Add(kid);
                }
            }
            if (allowed.Count == 0)
            {
                allowed.Add((short)Find("Trader", Session.TraderID)["CatalogID"]);
            }
            return List(Select("Catalog").Where(r => allowed.Contains((short)r["KID"])).Select(ToCatalog));
        }

        private static Catalog ToCatalog(DataRow r)
        {
            return new Catalog
            {
                ID = (short)r["KID"],
                LID = (short)r["LID"],
                Bez = (string)r["Bez"],
                Deadline = (DateTime)r["Deadline"],
                DateData = Nullable<DateTime>(r, "DateData") ?? DateTime.MinValue,
                DateDVD = Nullable<DateTime>(r, "DateDVD") ?? DateTime.MinValue,
                DatePrice = Nullable<DateTime>(r, "DatePrice") ?? DateTime.MinValue,
                APOLLOProjectID = Nullable<short>(r, "APOLLOProjectID"),
                APOLLOTransferMasterData = Nullable<bool>(r, "APOLLOTransferMasterData") ?? false,
                SchemaStamm = Text(r, "SchemaStamm"),
                SchemaTrees = Text(r, "SchemaTrees"),
                SchemaScripts = Text(r, "SchemaScripts"),
                SchemaMakeCD = Text(r, "SchemaMakeCD"),
            };
        }

        private static List<short> DoGetSprs(short kid)
        {
            Find("Catalog", kid);
            return List(Select("CatalogLanguage", "KID = " + kid).Select(r => (short)r["SprNr"]));
        }

        private static List<short> DoGetTrees(short kid)
        {
            Find("Catalog", kid);
            return List(Select("CatalogTree", "KID = " + kid).Select(r => (short)r["TreeID"]));
        }

        /// <summary>The data suppliers assigned to the catalogue that deliver data in the version (0: any).</summary>
        private static List<AssignEinspeiser> DoGetEinspsAssigned(short version, short kid)
        {
            Find("Catalog", kid);
            return List(Select("CatalogDataSupplier", "KID = " + kid + " AND Excluded = false")
                .Where(r => version == 0 || Select("DataSupplierGenArt", "LID = " + r["LID"] + " AND DLNr = " + r["DLNr"] + " AND VersionID = " + version).Length > 0)
                .Select(ToAssign));
        }

        private static List<AssignEinspeiser> DoGetEinspsExclude(short kid)
        {
            Find("Catalog", kid);
            return List(Select("CatalogDataSupplier", "KID = " + kid + " AND Excluded = true").Select(ToAssign));
        }

        private static List<AssignEinspeiser> DoGetKIDEinsps(short kid)
        {
            return DoGetEinspsAssigned(0, kid);
        }

        private static AssignEinspeiser ToAssign(DataRow assignment)
        {
            DataRow supplier = Find("DataSupplier", assignment["LID"], assignment["DLNr"]);
            return new AssignEinspeiser { ID = (short)supplier["DLNr"], LID = (short)supplier["LID"], Alias = (string)supplier["Bez"] };
        }

        private static bool DoSetTrees(short kid, List<short> trees)
        {
            Find("Catalog", kid);
            foreach (short tree in trees ?? new List<short>())
            {
                Find("Tree", tree);
            }
            Replace("CatalogTree", "KID = " + kid, (trees ?? new List<short>()).Distinct().Select(t => new object[] { kid, t }));
            return true;
        }

        private static bool DoSetSprs(short kid, List<short> languages)
        {
            Find("Catalog", kid);
            foreach (short language in languages ?? new List<short>())
            {
                Find("Language", language);
            }
            Replace("CatalogLanguage", "KID = " + kid, (languages ?? new List<short>()).Distinct().Select(l => new object[] { kid, l }));
            return true;
        }

        /// <summary>Sets the catalogue's data suppliers: the assigned and the excluded ones.</summary>
        private static bool DoSetEinsps(short kid, List<AssignEinspeiser> assigned, List<AssignEinspeiser> excluded)
        {
            Find("Catalog", kid);
            List<object[]> rows = new List<object[]>();
            foreach (AssignEinspeiser a in assigned ?? new List<AssignEinspeiser>())
            {
                Find("DataSupplier", a.LID, (short)a.ID);
                rows.Add(new object[] { kid, a.LID, (short)a.ID, false });
            }
            foreach (AssignEinspeiser a in excluded ?? new List<AssignEinspeiser>())
            {
                Find("DataSupplier", a.LID, (short)a.ID);
                if (rows.Any(r => (short)r[1] == a.LID && (short)r[2] == a.ID))
                {
                    Fail(EError.Inconsistent_Input, "data supplier " + a.LID + "/" + a.ID + " is both assigned and excluded");
                }
                rows.Add(new object[] { kid, a.LID, (short)a.ID, true });
            }
            Replace("CatalogDataSupplier", "KID = " + kid, rows);
            return true;
        }

        /// <summary>Stores a catalogue (a new one when its number is not taken yet).</summary>
        private static bool DoSaveKID(Catalog catalog)
        {
            Find("Licensee", catalog.LID);
            DataRow row = Store.Table("Catalog").Rows.Find(catalog.ID);
            if (row == null)
            {
                row = Store.Table("Catalog").NewRow();
                row["KID"] = catalog.ID;
                Store.Table("Catalog").Rows.Add(row);
            }
            row["LID"] = catalog.LID;
            row["Bez"] = catalog.Bez ?? "";
            row["Deadline"] = catalog.Deadline;
            row["DateData"] = Date(catalog.DateData);
            row["DateDVD"] = Date(catalog.DateDVD);
            row["DatePrice"] = Date(catalog.DatePrice);
            return true;
        }

        /// <summary>Stores the catalogue's parameters (schemas, APOLLO project).</summary>
        private static bool DoSaveKIDParams(Catalog catalog)
        {
            DataRow row = Find("Catalog", catalog.ID);
            row["SchemaStamm"] = Db(catalog.SchemaStamm);
            row["SchemaTrees"] = Db(catalog.SchemaTrees);
            row["SchemaScripts"] = Db(catalog.SchemaScripts);
            row["SchemaMakeCD"] = Db(catalog.SchemaMakeCD);
            row["APOLLOProjectID"] = Db(catalog.APOLLOProjectID);
            row["APOLLOTransferMasterData"] = catalog.APOLLOTransferMasterData;
            return true;
        }

        private static bool DoSaveLID(Licensee licensee)
        {
            Find("DataVersion", licensee.VersionData);
            Find("DataVersion", licensee.VersionFilter);
            DataRow row = Store.Table("Licensee").Rows.Find(licensee.ID);
            if (row == null)
            {
                row = Store.Table("Licensee").NewRow();
                row["LID"] = licensee.ID;
                Store.Table("Licensee").Rows.Add(row);
            }
            row["Bez"] = licensee.Bez ?? "";
            row["VersionData"] = licensee.VersionData;
            row["VersionFilter"] = licensee.VersionFilter;
            return true;
        }

        private static GetLIDTecDocClientIDDetailsResponse DoGetLIDTecDocClientIDDetails(GetLIDTecDocClientIDDetailsRequest request)
        {
            return new GetLIDTecDocClientIDDetailsResponse
            {
                TecDocClientIDDetails = Select("Licensee", "TecDocClientID IS NOT NULL").ToDictionary(r => (short)r["LID"], r => new TecDocClientIDDetail
                {
                    LID = (short)r["LID"],
                    TecDocClientID = (int)r["TecDocClientID"],
                    APOLLOProjectIDs = List((Text(r, "APOLLOProjectIDs") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(short.Parse)),
                }),
            };
        }

        // ---------------------------------------------------------------- Einspeiser

        private static EinspeiserInfo DoGetEinspInfo(short lid, int id)
        {
            DataRow supplier = Find("DataSupplier", lid, (short)id);
            List<short> catalogues = List(Select("CatalogDataSupplier", "LID = " + lid + " AND DLNr = " + id + " AND Excluded = false").Select(r => (short)r["KID"]));
            return new EinspeiserInfo
            {
                ID = id,
                LID = lid,
                Match = Text(supplier, "Matchcode"),
                Alias = (string)supplier["Bez"],
                EinspKID = catalogues,
                KIDEinsp = new List<short>(catalogues),
                GenArts = Select("DataSupplierGenArt", "LID = " + lid + " AND DLNr = " + id).Length > 0,
            };
        }

        /// <summary>
        /// Stores a data supplier; ID 0 makes a new one with the next free number. The match code
        /// must be unique within the licensee (else Duplicate).
        /// </summary>
        private static int DoSaveEinspInfo(EinspeiserInfo info)
        {
            Find("Licensee", info.LID);
            DataTable suppliers = Store.Table("DataSupplier");
            short id = info.ID > 0 ? (short)info.ID : (short)(Select("DataSupplier", "LID = " + info.LID).Select(r => (int)(short)r["DLNr"]).DefaultIfEmpty(0).Max() + 1);
            CheckUniqueMatch(info.LID, id, info.Match);
            DataRow row = suppliers.Rows.Find(new object[] { info.LID, id });
            if (row == null)
            {
                row = suppliers.NewRow();
                row["LID"] = info.LID;
                row["DLNr"] = id;
                suppliers.Rows.Add(row);
            }
            row["Bez"] = info.Alias ?? "";
            row["Matchcode"] = Db(info.Match);
            return id;
        }

        private static void CheckUniqueMatch(short lid, short id, string match)
        {
            if (!string.IsNullOrEmpty(match) && Select("DataSupplier", "LID = " + lid + " AND DLNr <> " + id + " AND Matchcode = " + Quote(match)).Length > 0)
            {
                Fail(EError.Duplicate, "match code " + match + " is taken");
            }
        }

        /// <summary>Imports a data supplier under its own number, with its manufacturer number.</summary>
        private static short DoImportEinsp(EinspeiserInfo info, int? herNr)
        {
            if (info.ID <= 0)
            {
                Fail(EError.Inconsistent_Input, "an imported data supplier needs its number");
            }
            short id = (short)DoSaveEinspInfo(info);
            DataRow extra = Extra(info.LID, id);
            if (herNr.HasValue)
            {
                CheckUniqueHerNr(info.LID, id, herNr.Value);
            }
            extra["HerNr"] = Db(herNr);
            return id;
        }

        private static DataRow Extra(short lid, short id)
        {
            DataTable extras = Store.Table("DataSupplierExtra");
            DataRow row = extras.Rows.Find(new object[] { lid, id });
            if (row == null)
            {
                row = extras.Rows.Add(lid, id, DBNull.Value, 0);
            }
            return row;
        }

        private static void CheckUniqueHerNr(short lid, short id, int herNr)
        {
            if (Select("DataSupplierExtra", "LID = " + lid + " AND DLNr <> " + id + " AND HerNr = " + herNr).Length > 0)
            {
                Fail(EError.Duplicate, "manufacturer number " + herNr + " is taken");
            }
        }

        private static EinspeiserExtraData DoGetEinspExtraData(short lid, int id)
        {
            Find("DataSupplier", lid, (short)id);
            DataRow extra = Store.Table("DataSupplierExtra").Rows.Find(new object[] { lid, (short)id });
            return new EinspeiserExtraData
            {
                HerNr = extra == null ? 0 : Nullable<int>(extra, "HerNr") ?? 0,
                AvailableVersion = extra == null ? (short)0 : (short)extra["AvailableVersion"],
                KeyValues = List(Select("DataSupplierExtraValue", "LID = " + lid + " AND DLNr = " + id)
                    .Select(r => new MasterDataKeyValue { Key = (short)r["KeyID"], Value = Text(r, "Value") })),
            };
        }

        /// <summary>Stores the extra data; answers the number of values kept. A manufacturer number taken by another supplier: Duplicate.</summary>
        private static int DoSaveEinspExtraData(short lid, int id, EinspeiserExtraData extraData)
        {
            Find("DataSupplier", lid, (short)id);
            if (extraData.HerNr != 0)
            {
                CheckUniqueHerNr(lid, (short)id, extraData.HerNr);
            }
            DataRow extra = Extra(lid, (short)id);
            extra["HerNr"] = extraData.HerNr == 0 ? (object)DBNull.Value : extraData.HerNr;
            extra["AvailableVersion"] = extraData.AvailableVersion;
            List<MasterDataKeyValue> values = (extraData.KeyValues ?? new List<MasterDataKeyValue>()).Where(v => !string.IsNullOrEmpty(v.Value)).ToList();
            foreach (MasterDataKeyValue value in values)
            {
                Find("ExtraDataKey", value.Key);
            }
            Replace("DataSupplierExtraValue", "LID = " + lid + " AND DLNr = " + id, values.Select(v => new object[] { lid, (short)id, v.Key, v.Value }));
            return values.Count;
        }

        /// <summary>Assigns the data supplier to exactly these catalogues.</summary>
        private static bool DoSaveEinspKID(short lid, int id, List<short> kids)
        {
            Find("DataSupplier", lid, (short)id);
            kids = kids ?? new List<short>();
            foreach (short kid in kids)
            {
                Find("Catalog", kid);
            }
            Replace("CatalogDataSupplier", "LID = " + lid + " AND DLNr = " + id + " AND Excluded = false", kids.Distinct().Select(k => new object[] { k, lid, (short)id, false }));
            return true;
        }

        private static bool DoAssignEinspToKID(short lid, int id, short kid)
        {
            Find("DataSupplier", lid, (short)id);
            Find("Catalog", kid);
            DataRow row = Store.Table("CatalogDataSupplier").Rows.Find(new object[] { kid, lid, (short)id });
            if (row == null)
            {
                Store.Table("CatalogDataSupplier").Rows.Add(kid, lid, (short)id, false);
            }
            else
            {
                row["Excluded"] = false;
            }
            return true;
        }

        private static List<KeyDefinition> DoGetExtraDataKeys()
        {
            return List(Select("ExtraDataKey").OrderBy(r => (short)r["SortNr"]).Select(r => new KeyDefinition
            {
                ID = (short)r["KeyID"],
                SprBez = SprBez("EXTRAKEY", r, "KeyID"),
                KeyType = (EKeyType)(short)r["KeyType"],
                LengthMin = (short)r["LengthMin"],
                LengthMax = (short)r["LengthMax"],
                SortNr = (short)r["SortNr"],
                RegExp = Text(r, "RegExp"),
            }));
        }

        /// <summary>The generic articles a data supplier delivers in a version (and sub-version).</summary>
        private static GetDataSupplierGenericArticlesResponse DoGetDataSupplierGenericArticles(GetDataSupplierGenericArticlesRequest request)
        {
            Find("DataSupplier", request.DataSupplierLicenseeID, request.DataSupplierID);
            List<DataSupplierGenericArticle> articles = new List<DataSupplierGenericArticle>();
            foreach (DataRow r in Select("DataSupplierGenArt", "LID = " + request.DataSupplierLicenseeID + " AND DLNr = " + request.DataSupplierID + " AND VersionID = " + request.VersionID))
            {
                if ((short)r["FirstVersion"] == request.VersionID && (short)r["FirstSubVersion"] > request.SubVersionID)
                {
                    continue;
                }
                DataRow genArt = Find("GenArt", r["GenArtLID"], r["GenArtNr"]);
                DataSupplierGenericArticle article = new DataSupplierGenericArticle
                {
                    ArticleCount = (int)r["ArticleCount"],
                    FirstVersion = (short)r["FirstVersion"],
                    FirstSubVersion = (short)r["FirstSubVersion"],
                    FirstVersionText = (string)Find("DataVersion", r["FirstVersion"])["Bez"],
                };
                FillGenericArticle(article, genArt, request.LanguageID);
                articles.Add(article);
            }
            return new GetDataSupplierGenericArticlesResponse { GenericArticles = articles };
        }

        private static void FillGenericArticle(GenericArticle article, DataRow genArt, short language)
        {
            article.ID = (int)genArt["GenArtNr"];
            article.LicenseeID = (short)genArt["LID"];
            article.Description = Bez("GENART", genArt, language, "LID", "GenArtNr");
            article.AssemblyGroupDescription = Text(genArt, "Baugru");
            article.IsPC = (bool)genArt["PKW"];
            article.IsCV = (bool)genArt["NKW"];
            article.IsEngine = (bool)genArt["Motor"];
            article.IsAxle = (bool)genArt["Achse"];
            article.IsUniversal = (bool)genArt["Uni"];
        }

        // ---------------------------------------------------------------- DataCache

        /// <summary>The data versions that hold data.</summary>
        private static List<MasterDataVersion> DoGetVersions()
        {
            return List(Select("DataVersion", "HasData = true").Select(ToVersion));
        }

        /// <summary>All data versions, with and without data.</summary>
        private static GetAllDataVersionsV2Response DoGetAllDataVersionsV2(GetAllDataVersionsV2Request request)
        {
            return new GetAllDataVersionsV2Response { ReturnValue = List(Select("DataVersion").Select(ToVersion)) };
        }

        internal static MasterDataVersion ToVersion(DataRow r)
        {
            return new MasterDataVersion
            {
                ID = (short)r["VersionID"],
                Bez = (string)r["Bez"],
                HasData = (bool)r["HasData"],
                PreviousVersionID = Nullable<short>(r, "PreviousVersionID"),
                SubVersion = Nullable<short>(r, "SubVersion"),
            };
        }

        private static List<Language> DoGetTecDocDataLanguages(short versionID)
        {
            Find("DataVersion", versionID);
            return List(Select("DataVersionLanguage", "VersionID = " + versionID).Select(r =>
            {
                DataRow language = Find("Language", r["SprNr"]);
                return new Language { SprachNr = (short)language["SprNr"], Bez = (string)language["Bez"], WindowsCodePage = (int)language["CodePage"] };
            }));
        }

        // ---------------------------------------------------------------- Searchtree / TradeFilter

        /// <summary>The search trees a licensee's catalogues may show: the licensee's own and the common ones (licensee 0).</summary>
        private static List<SearchTree> DoGetLicenseeTrees(GetLicenseeTreesRequest_V1 request)
        {
            Find("Licensee", request.Licensee);
            Find("DataVersion", request.DataVersion);
            return List(Select("Tree", "LID = " + request.Licensee + " OR LID = 0").Select(r => new SearchTree
            {
                ID = (short)r["TreeID"],
                LicenseeID = (short)r["LID"],
                Type = (short)r["TypeID"],
                Description = Bez("TREE", r, request.Language, "TreeID"),
            }));
        }

        /// <summary>
        /// The generic articles the catalogue's data suppliers deliver in the version that no node
        /// of the tree links.
        /// </summary>
        private static GetMissingGenericArticlesResponse DoGetMissingGenericArticles(GetMissingGenericArticlesRequest request)
        {
            Find("Tree", request.TreeID);
            HashSet<string> linked = new HashSet<string>(Select("TreeNodeGenArt", "TreeID = " + request.TreeID).Select(r => Store.Key(r["GenArtLID"], r["GenArtNr"])));
            HashSet<string> seen = new HashSet<string>();
            List<GenericArticle> missing = new List<GenericArticle>();
            foreach (AssignEinspeiser supplier in DoGetEinspsAssigned(request.VersionID, request.CatalogID))
            {
                foreach (DataRow r in Select("DataSupplierGenArt", "LID = " + supplier.LID + " AND DLNr = " + supplier.ID + " AND VersionID = " + request.VersionID))
                {
                    string key = Store.Key(r["GenArtLID"], r["GenArtNr"]);
                    if (linked.Contains(key) || !seen.Add(key))
                    {
                        continue;
                    }
                    GenericArticle article = new DataSupplierGenericArticle();
                    FillGenericArticle(article, Find("GenArt", r["GenArtLID"], r["GenArtNr"]), request.LanguageID);
                    missing.Add(article);
                }
            }
            return new GetMissingGenericArticlesResponse { MissingGenericArticles = missing.OrderBy(a => a.ID).ToList() };
        }

        /// <summary>The tree (or the branch below a node) with its generic articles and criteria, and its depth.</summary>
        private static GetSearchTreeForExportResponse DoGetSearchTreeForExport(GetSearchTreeForExportRequest request)
        {
            DataRow tree = Find("Tree", request.SearchTreeID);
            short language = request.LanguageID;
            SearchTree result = new SearchTree
            {
                ID = request.SearchTreeID,
                LicenseeID = (short)tree["LID"],
                Type = (short)tree["TypeID"],
                Description = Bez("TREE", tree, language, "TreeID"),
                ChildNodes = new Dictionary<int, SearchTreeNode>(),
            };
            int maxLevel = 0;
            IEnumerable<DataRow> top;
            if (request.SearchTreeNodeID > 0)
            {
                top = new[] { Find("TreeNode", request.SearchTreeID, request.SearchTreeNodeID) };
            }
            else
            {
                top = Select("TreeNode", "TreeID = " + request.SearchTreeID + " AND [Parent] = 0");
            }
            foreach (DataRow node in top)
            {
                result.ChildNodes.Add((int)node["Node"], Node(node, null, 1, language, ref maxLevel));
            }
            return new GetSearchTreeForExportResponse { SearchTree = result, MaximumLevel = (short)maxLevel };
        }

        private static SearchTreeNode Node(DataRow row, SearchTreeNode parent, int level, short language, ref int maxLevel)
        {
            maxLevel = Math.Max(maxLevel, level);
            short tree = (short)row["TreeID"];
            int id = (int)row["Node"];
            SearchTreeNode node = new SearchTreeNode
            {
                ID = id,
                LicenseeID = (short)Find("Tree", tree)["LID"],
                Description = Bez("NODE", row, language, "TreeID", "Node"),
                SortID = (short)row["SortNr"],
                Level = (byte)level,
                ParentNode = parent,
                ChildNodes = new Dictionary<int, SearchTreeNode>(),
                GenericArticles = new Dictionary<int, SearchTreeGenericArticle>(),
            };
            foreach (DataRow link in Select("TreeNodeGenArt", "TreeID = " + tree + " AND Node = " + id))
            {
                DataRow genArt = Find("GenArt", link["GenArtLID"], link["GenArtNr"]);
                SearchTreeGenericArticle article = new SearchTreeGenericArticle
                {
                    ID = (int)genArt["GenArtNr"],
                    LicenseeID = (short)genArt["LID"],
                    Description = Bez("GENART", genArt, language, "LID", "GenArtNr"),
                    SortID = (short)link["SortNr"],
                    Criteria = new Dictionary<short, SearchTreeCriteria>(),
                };
                foreach (DataRow c in Select("TreeNodeCriterion", "TreeID = " + tree + " AND Node = " + id + " AND GenArtLID = " + link["GenArtLID"] + " AND GenArtNr = " + link["GenArtNr"]))
                {
                    SearchTreeCriteria criterion;
                    if (!article.Criteria.TryGetValue((short)c["KritNr"], out criterion))
                    {
                        DataRow krit = Find("Criterion", c["KritLID"], c["KritNr"]);
                        criterion = new SearchTreeCriteria
                        {
                            ID = (short)krit["KritNr"],
                            LicenseeID = (short)krit["LID"],
                            Description = Bez("KRIT", krit, language, "LID", "KritNr"),
                            KeyValues = new Dictionary<string, SearchTreeCriteriaKeyValue>(),
                        };
                        article.Criteria.Add(criterion.ID, criterion);
                    }
                    string value = (string)c["KritVal"];
                    DataRow krit2 = Find("Criterion", c["KritLID"], c["KritNr"]);
                    string valueBez = value;
                    if (krit2["TabNr"] != DBNull.Value)
                    {
                        DataRow keyValue = Store.Table("KeyValue").Rows.Find(new object[] { krit2["TabLID"], krit2["TabNr"], value });
                        if (keyValue != null)
                        {
                            valueBez = Bez("KEYVAL", keyValue, language, "LID", "TabNr", "Key");
                        }
                    }
                    criterion.KeyValues[value] = new SearchTreeCriteriaKeyValue { ID = value, LicenseeID = (short)krit2["LID"], Description = valueBez, SortID = (short)(criterion.KeyValues.Count + 1) };
                }
                node.GenericArticles[article.ID] = article;
            }
            foreach (DataRow child in Select("TreeNode", "TreeID = " + tree + " AND [Parent] = " + id))
            {
                node.ChildNodes.Add((int)child["Node"], Node(child, node, level + 1, language, ref maxLevel));
            }
            return node;
        }

        /// <summary>Marks the tree (no node) or a node as having graphical child nodes or not.</summary>
        private static ToggleHasGraphicalChildrenResponse DoToggleHasGraphicalChildren(ToggleHasGraphicalChildrenRequest request)
        {
            DataRow row = request.NodeID.HasValue ? Find("TreeNode", request.TreeID, request.NodeID.Value) : Find("Tree", request.TreeID);
            row["HasGraphicalChildNodes"] = request.HasGraphicalChildNodes;
            return new ToggleHasGraphicalChildrenResponse { Success = true };
        }

        private static GetTradeFilterVersionsResponse DoGetTradeFilterVersions(GetTradeFilterVersionsRequest request)
        {
            Find("TradeFilter", request.FilterID);
            return new GetTradeFilterVersionsResponse
            {
                FilterVersions = List(Select("TradeFilterVersion", "FID = " + request.FilterID).Select(r => ToVersion(Find("DataVersion", r["VersionID"])))),
            };
        }

        /// <summary>
        /// The trade filter's included entries (mode 1) of a version: its data suppliers, or for a
        /// data-supplier/generic-article filter its generic articles per data supplier, each with
        /// its priority.
        /// </summary>
        private static GetTradeFilterExportResponse DoGetTradeFilterExport(GetTradeFilterExportRequest request)
        {
            DataRow filter = Find("TradeFilter", request.TradeFilterID);
            bool genArts = request.FilterType == (int)EFilterType.DataSupplierGenericArticle;
            string where = "FID = " + request.TradeFilterID + " AND VersionID = " + request.VersionID + " AND Mode = 1";
            List<TradeFilterExportData> rows = new List<TradeFilterExportData>();
            foreach (DataRow r in Select(genArts ? "TradeFilterGenArt" : "TradeFilterDataSupplier", where))
            {
                TradeFilterExportData data = new TradeFilterExportData
                {
                    DataSupplierLID = (short)r["LID"],
                    DataSupplierID = (short)r["DLNr"],
                    Prioritization = (short)r["Prio"],
                    Shortcode = Convert.ToString(filter["OnlineFilterID"]),
                };
                if (genArts)
                {
                    data.GenericArticleLID = (short)r["GenArtLID"];
                    data.GenericArticleNumber = (int)r["GenArtNr"];
                }
                rows.Add(data);
            }
            return new GetTradeFilterExportResponse { TradeFilterExportData = rows };
        }

        // ---------------------------------------------------------------- helpers

        private static object Date(DateTime value)
        {
            return value == DateTime.MinValue ? (object)DBNull.Value : value;
        }

        /// <summary>Replaces the rows of a table that match the filter by the given ones.</summary>
        private static void Replace(string table, string filter, IEnumerable<object[]> rows)
        {
            DataTable t = Store.Table(table);
            foreach (DataRow old in t.Select(filter))
            {
                t.Rows.Remove(old);
            }
            foreach (object[] values in rows)
            {
                t.Rows.Add(values);
            }
        }
    }
}
