// Stands in for the product's server: the catalogue service (Services/CatalogService.asmx):
// licensees and catalogues with their languages, trees and data suppliers; data suppliers with
// their extra data; data versions and languages; search trees; trade filter versions and export.
// Every operation reads or changes the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LANVOLIA.Datatypes;
using LANVOLIA.Datatypes.KndVerw;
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
using LanvoliaServer.Data;
using MILATIA.Enums;
using MILATIA.Globalization;

namespace LanvoliaServer.Services
{
    public partial class CatalogService
    {
        [StoreSchema]
        private static void Schema(DataSet ds)
        {
            StoreSchema.Table(ds, "DataSupplierExtraData", "LID:short*", "DLNr:short*", "HerNr:int", "AvailableVersion:short");
            StoreSchema.Table(ds, "DataSupplierExtraDataValue", "LID:short*", "DLNr:short*", "Key:short*", "Value?");
            StoreSchema.Table(ds, "ExtraDataKey", "KeyID:short*", "Bez", "KeyType:short", "LengthMin:short", "LengthMax:short", "SortNr:short", "RegExp?");
        }

        // --- licensees and catalogues ---

        private static List<Licensee> DoGetLIDs()
        {
            return Store.Table("Licensee").Rows.Cast<DataRow>().Select(ToLicensee).OrderBy(l => l.ID).ToList();
        }

        /// <summary>The catalogues of the user's "Catalogues" add-on; all when he has none.</summary>
        private static List<Catalog> DoGetKIDs()
        {
            HashSet<short> allowed = new HashSet<short>();
            foreach (DataRow row in Rows("CustomerUserAddOnKey", "IKndNr", Session.IKndNr, "LfdNr", Session.LfdNr, "AddOn", "Catalogues"))
            {
                short kid;
                if (short.TryParse(Text(row, "ShortCode"), out kid))
                    allowed.Add(kid);
            }
            return Store.Table("Catalog").Rows.Cast<DataRow>()
                .Where(r => allowed.Count == 0 || allowed.Contains((short)r["KID"]))
                .Select(ToCatalog).OrderBy(c => c.ID).ToList();
        }

        private static List<short> DoGetSprs(short kid)
        {
            Find("Catalog", kid);
            return Rows("CatalogLanguage", "KID", kid).Select(r => (short)r["SprNr"]).OrderBy(n => n).ToList();
        }

        private static List<short> DoGetTrees(short kid)
        {
            Find("Catalog", kid);
            return Rows("CatalogTree", "KID", kid).Select(r => (short)r["TreeID"]).OrderBy(n => n).ToList();
        }

        /// <summary>The data suppliers of the catalogue that deliver data in the version.</summary>
        private static List<AssignEinspeiser> DoGetEinspsAssigned(short version, short kid)
        {
            return Rows("CatalogDataSupplier", "KID", kid, "Excluded", false)
                .Where(r => Rows("DataSupplierGenArt", "LID", r["LID"], "DLNr", r["DLNr"], "VersionID", version).Length > 0)
                .Select(ToAssignEinspeiser).ToList();
        }

        private static List<AssignEinspeiser> DoGetEinspsExclude(short kid)
        {
            return Rows("CatalogDataSupplier", "KID", kid, "Excluded", true).Select(ToAssignEinspeiser).ToList();
        }

        /// <summary>Every data supplier, of which the catalogue's lists show the assigned, free and excluded ones.</summary>
        private static List<AssignEinspeiser> DoGetKIDEinsps(short kid)
        {
            Find("Catalog", kid);
            return Store.Table("DataSupplier").Rows.Cast<DataRow>().Select(ToAssignEinspeiser).OrderBy(e => e.LID).ThenBy(e => e.ID).ToList();
        }

        private static bool DoSetTrees(short kid, List<short> trees)
        {
            Find("Catalog", kid);
            foreach (short tree in trees ?? new List<short>())
                Find("Tree", tree);
            Replace("CatalogTree", Rows("CatalogTree", "KID", kid), (trees ?? new List<short>()).Distinct().Select(t => new object[] { kid, t }));
            return true;
        }

        private static bool DoSetSprs(short kid, List<short> languages)
        {
            Find("Catalog", kid);
            foreach (short language in languages ?? new List<short>())
                Find("Language", language);
            Replace("CatalogLanguage", Rows("CatalogLanguage", "KID", kid), (languages ?? new List<short>()).Distinct().Select(l => new object[] { kid, l }));
            return true;
        }

        private static bool DoSetEinsps(short kid, List<AssignEinspeiser> assigned, List<AssignEinspeiser> excluded)
        {
            Find("Catalog", kid);
            List<object[]> rows = new List<object[]>();
            foreach (AssignEinspeiser supplier in assigned ?? new List<AssignEinspeiser>())
                rows.Add(new object[] { kid, supplier.LID, (short)supplier.ID, false });
            foreach (AssignEinspeiser supplier in excluded ?? new List<AssignEinspeiser>())
                rows.Add(new object[] { kid, supplier.LID, (short)supplier.ID, true });
            foreach (object[] row in rows)
                Find("DataSupplier", row[1], row[2]);
            Replace("CatalogDataSupplier", Rows("CatalogDataSupplier", "KID", kid), rows);
            return true;
        }

        /// <summary>Adds or changes a catalogue (its licensee must exist).</summary>
        private static bool DoSaveKID(Catalog catalog)
        {
            Find("Licensee", catalog.LID);
            DataTable table = Store.Table("Catalog");
            DataRow row = table.Rows.Find(catalog.ID);
            if (row == null)
            {
                // A new catalogue (the client sends ID -1) gets the next number; a user whose
                // catalogues are listed may open the one he made.
                short kid = catalog.ID > 0 ? catalog.ID : (short)Store.NextId(table, "KID");
                row = table.Rows.Add(kid, catalog.LID, catalog.Bez ?? "", catalog.Deadline);
                DataRow[] allowed = Rows("CustomerUserAddOnKey", "IKndNr", Session.IKndNr, "LfdNr", Session.LfdNr, "AddOn", "Catalogues");
                if (allowed.Length > 0)
                    Store.Table("CustomerUserAddOnKey").Rows.Add(Session.IKndNr, Session.LfdNr, "Catalogues", allowed.Max(r => (int)r["KeyID"]) + 1, "Catalogue " + kid, kid.ToString());
            }
            row["LID"] = catalog.LID;
            row["Bez"] = catalog.Bez ?? "";
            SetParams(row, catalog);
            return true;
        }

        /// <summary>Changes the parameters of a catalogue: deadline, expiry dates, schemas (and name, APOLLO parameters).</summary>
        private static bool DoSaveKIDParams(Catalog catalog)
        {
            SetParams(Find("Catalog", catalog.ID), catalog);
            return true;
        }

        private static bool DoSaveLID(Licensee licensee)
        {
            DataTable table = Store.Table("Licensee");
            // A new licensee (the client sends ID -1) gets the next number.
            DataRow row = table.Rows.Find(licensee.ID) ?? table.Rows.Add(licensee.ID > 0 ? licensee.ID : Store.NextId(table, "LID"), licensee.Bez ?? "", licensee.VersionData, licensee.VersionFilter);
            foreach (short version in new[] { licensee.VersionData, licensee.VersionFilter })
                Find("DataVersion", version);
            row["Bez"] = licensee.Bez ?? "";
            row["VersionData"] = licensee.VersionData;
            row["VersionFilter"] = licensee.VersionFilter;
            return true;
        }

        private static GetLIDTecDocClientIDDetailsResponse DoGetLIDTecDocClientIDDetails(GetLIDTecDocClientIDDetailsRequest request)
        {
            Dictionary<short, TecDocClientIDDetail> details = new Dictionary<short, TecDocClientIDDetail>();
            foreach (DataRow row in Store.Table("Licensee").Rows)
            {
                if (row["TecDocClientID"] == DBNull.Value)
                    continue;
                details[(short)row["LID"]] = new TecDocClientIDDetail
                {
                    LID = (short)row["LID"],
                    TecDocClientID = (int)row["TecDocClientID"],
                    APOLLOProjectIDs = (Text(row, "APOLLOProjectIDs") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(short.Parse).ToList(),
                };
            }
            return new GetLIDTecDocClientIDDetailsResponse { TecDocClientIDDetails = details };
        }

        // --- data suppliers ---

        private static EinspeiserInfo DoGetEinspInfo(short lid, int id)
        {
            DataRow row = Find("DataSupplier", lid, (short)id);
            return new EinspeiserInfo
            {
                ID = id,
                LID = lid,
                Match = Text(row, "Matchcode"),
                Alias = (string)row["Bez"],
                GenArts = Rows("DataSupplierGenArt", "LID", lid, "DLNr", (short)id).Length > 0,
                KIDEinsp = Rows("CatalogDataSupplier", "LID", lid, "DLNr", (short)id, "Excluded", false).Select(r => (short)r["KID"]).OrderBy(k => k).ToList(),
                EinspKID = Rows("CatalogDataSupplier", "LID", lid, "DLNr", (short)id, "Excluded", false).Select(r => (short)r["KID"]).OrderBy(k => k).ToList(),
            };
        }

        /// <summary>The extra data of a supplier; without a stored entry the newest version it delivers and no keys.</summary>
        private static EinspeiserExtraData DoGetEinspExtraData(short lid, int id)
        {
            Find("DataSupplier", lid, (short)id);
            DataRow row = Store.Table("DataSupplierExtraData").Rows.Find(new object[] { lid, (short)id });
            EinspeiserExtraData extraData = new EinspeiserExtraData
            {
                HerNr = row == null ? 0 : (int)row["HerNr"],
                AvailableVersion = row != null ? (short)row["AvailableVersion"]
                    : Rows("DataSupplierGenArt", "LID", lid, "DLNr", (short)id).Select(r => (short)r["VersionID"]).DefaultIfEmpty((short)0).Max(),
                KeyValues = Rows("DataSupplierExtraDataValue", "LID", lid, "DLNr", (short)id)
                    .Select(r => new LANVOLIA.KndVerw.V3.Datatypes.KeyValue { Key = (short)r["Key"], Value = Text(r, "Value") }).ToList(),
            };
            return extraData;
        }

        /// <summary>Adds (ID 0: the next free number of the licensee) or changes a supplier; its match code must be unique.</summary>
        private static int DoSaveEinspInfo(EinspeiserInfo info)
        {
            Find("Licensee", info.LID);
            DataTable table = Store.Table("DataSupplier");
            short id = info.ID != 0 ? (short)info.ID : (short)(Rows("DataSupplier", "LID", info.LID).Select(r => (int)(short)r["DLNr"]).DefaultIfEmpty(0).Max() + 1);
            CheckMatchcode(info.LID, id, info.Match);
            DataRow row = table.Rows.Find(new object[] { info.LID, id }) ?? table.Rows.Add(info.LID, id, info.Alias ?? "");
            row["Bez"] = info.Alias ?? "";
            row["Matchcode"] = Db(info.Match);
            return id;
        }

        private static int DoSaveEinspExtraData(short lid, int id, EinspeiserExtraData extraData)
        {
            Find("DataSupplier", lid, (short)id);
            DataTable table = Store.Table("DataSupplierExtraData");
            DataRow row = table.Rows.Find(new object[] { lid, (short)id }) ?? table.Rows.Add(lid, (short)id);
            row["HerNr"] = extraData.HerNr;
            row["AvailableVersion"] = extraData.AvailableVersion;
            Replace("DataSupplierExtraDataValue", Rows("DataSupplierExtraDataValue", "LID", lid, "DLNr", (short)id),
                (extraData.KeyValues ?? new List<LANVOLIA.KndVerw.V3.Datatypes.KeyValue>()).Select(v => new object[] { lid, (short)id, v.Key, Db(v.Value) }));
            return 0;
        }

        /// <summary>Assigns the supplier to exactly these catalogues (its other exclusions stay; an assigned one is re-admitted).</summary>
        private static bool DoSaveEinspKID(short lid, int id, List<short> kids)
        {
            Find("DataSupplier", lid, (short)id);
            foreach (short kid in kids ?? new List<short>())
                Find("Catalog", kid);
            Replace("CatalogDataSupplier", Rows("CatalogDataSupplier", "LID", lid, "DLNr", (short)id).Where(r => !(bool)r["Excluded"] || (kids ?? new List<short>()).Contains((short)r["KID"])).ToArray(),
                (kids ?? new List<short>()).Distinct().Select(k => new object[] { k, lid, (short)id, false }));
            return true;
        }

        /// <summary>Adds an imported supplier under its own number (which must be free) with its manufacturer number.</summary>
        private static short DoImportEinsp(EinspeiserInfo info, int? herNr)
        {
            Find("Licensee", info.LID);
            short id = (short)info.ID;
            if (Store.Table("DataSupplier").Rows.Find(new object[] { info.LID, id }) != null)
                throw new ServiceError(EError.Duplicate, "data supplier " + id + " exists");
            CheckMatchcode(info.LID, id, info.Match);
            Store.Table("DataSupplier").Rows.Add(info.LID, id, info.Alias ?? info.Match ?? "", Db(info.Match));
            Store.Table("DataSupplierExtraData").Rows.Add(info.LID, id, herNr ?? 0, (short)0);
            return id;
        }

        private static bool DoAssignEinspToKID(short lid, int id, short kid)
        {
            Find("DataSupplier", lid, (short)id);
            Find("Catalog", kid);
            DataTable table = Store.Table("CatalogDataSupplier");
            DataRow row = table.Rows.Find(new object[] { kid, lid, (short)id }) ?? table.Rows.Add(kid, lid, (short)id, false);
            row["Excluded"] = false;
            return true;
        }

        private static List<OldKndVerwKeyDefinition> DoGetExtraDataKeys()
        {
            return Store.Table("ExtraDataKey").Rows.Cast<DataRow>().OrderBy(r => (short)r["SortNr"]).Select(r => new OldKndVerwKeyDefinition
            {
                KeyNr = (short)r["KeyID"],
                Bez = (string)r["Bez"],
                KeyMode = OldKndVerwEKeyMode.Einspeiser,
                KeyType = (OldKndVerwEKeyType)(short)r["KeyType"],
                LengthMin = (short)r["LengthMin"],
                LengthMax = (short)r["LengthMax"],
                SortNr = (short)r["SortNr"],
                RegExp = Text(r, "RegExp") ?? "",
            }).ToList();
        }

        private static GetDataSupplierGenericArticlesResponse DoGetDataSupplierGenericArticles(GetDataSupplierGenericArticlesRequest request)
        {
            Find("DataSupplier", request.DataSupplierLicenseeID, request.DataSupplierID);
            List<DataSupplierGenericArticle> articles = new List<DataSupplierGenericArticle>();
            foreach (DataRow row in Rows("DataSupplierGenArt", "LID", request.DataSupplierLicenseeID, "DLNr", request.DataSupplierID, "VersionID", request.VersionID))
            {
                DataRow genArt = Find("GenArt", row["GenArtLID"], row["GenArtNr"]);
                DataSupplierGenericArticle article = new DataSupplierGenericArticle
                {
                    ArticleCount = (int)row["ArticleCount"],
                    FirstVersion = (short)row["FirstVersion"],
                    FirstSubVersion = (short)row["FirstSubVersion"],
                    FirstVersionText = VersionText((short)row["FirstVersion"]),
                };
                FillGenericArticle(article, genArt, request.LanguageID);
                articles.Add(article);
            }
            return new GetDataSupplierGenericArticlesResponse { GenericArticles = articles.OrderBy(a => a.ID).ToList() };
        }

        // --- data versions and languages ---

        private static List<MasterDataVersion> DoGetVersions()
        {
            return Store.Table("DataVersion").Rows.Cast<DataRow>().Select(ToVersion).OrderBy(v => v.ID).ToList();
        }

        private static GetAllDataVersionsV2Response DoGetAllDataVersionsV2(GetAllDataVersionsV2Request request)
        {
            return new GetAllDataVersionsV2Response { ReturnValue = DoGetVersions() };
        }

        private static List<Language> DoGetTecDocDataLanguages(short versionID)
        {
            Find("DataVersion", versionID);
            return Rows("DataVersionLanguage", "VersionID", versionID).Select(r => Find("Language", r["SprNr"]))
                .Select(l => new Language { SprachNr = (short)l["SprNr"], Bez = (string)l["Bez"], WindowsCodePage = (int)l["CodePage"] })
                .OrderBy(l => l.SprachNr).ToList();
        }

        // --- search trees ---

        /// <summary>The trees a licensee may use: its own and the common ones (licensee 0).</summary>
        private static List<SearchTree> DoGetLicenseeTrees(GetLicenseeTreesRequest_V1 request)
        {
            Find("Licensee", request.Licensee);
            return Store.Table("Tree").Rows.Cast<DataRow>()
                .Where(r => (short)r["LID"] == request.Licensee || (short)r["LID"] == 0)
                .Select(r => ToSearchTree(r, request.Language)).OrderBy(t => t.ID).ToList();
        }

        /// <summary>
        /// The generic articles delivered in the version by the catalogue's suppliers that are in no
        /// node of the tree.
        /// </summary>
        private static GetMissingGenericArticlesResponse DoGetMissingGenericArticles(GetMissingGenericArticlesRequest request)
        {
            Find("Tree", request.TreeID);
            HashSet<string> inTree = new HashSet<string>(Rows("TreeNodeGenArt", "TreeID", request.TreeID).Select(r => Store.Key(r["GenArtLID"], r["GenArtNr"])));
            HashSet<string> delivered = new HashSet<string>();
            foreach (DataRow supplier in Rows("CatalogDataSupplier", "KID", request.CatalogID, "Excluded", false))
                foreach (DataRow row in Rows("DataSupplierGenArt", "LID", supplier["LID"], "DLNr", supplier["DLNr"], "VersionID", request.VersionID))
                    delivered.Add(Store.Key(row["GenArtLID"], row["GenArtNr"]));

            List<GenericArticle> missing = new List<GenericArticle>();
            foreach (DataRow genArt in Store.Table("GenArt").Rows)
            {
                string key = Store.Key(genArt["LID"], genArt["GenArtNr"]);
                if (delivered.Contains(key) && !inTree.Contains(key))
                {
                    GenericArticle article = new GenericArticle();
                    FillGenericArticle(article, genArt, request.LanguageID);
                    missing.Add(article);
                }
            }
            return new GetMissingGenericArticlesResponse { MissingGenericArticles = missing.OrderBy(a => a.ID).ToList() };
        }

        /// <summary>
        /// A tree (or the part below one node, node 0 = all) with its nodes, their generic articles,
        /// the articles' criteria and the criteria's values, in the request's language.
        /// </summary>
        private static GetSearchTreeForExportResponse DoGetSearchTreeForExport(GetSearchTreeForExportRequest request)
        {
            DataRow treeRow = Find("Tree", request.SearchTreeID);
            SearchTree tree = ToSearchTree(treeRow, request.LanguageID);
            DataRow[] nodes = Rows("TreeNode", "TreeID", request.SearchTreeID);
            if (request.SearchTreeNodeID != 0 && !nodes.Any(n => (int)n["Node"] == request.SearchTreeNodeID))
                throw new ServiceError(EError.CheckDataFailed, "no node " + request.SearchTreeNodeID + " in tree " + request.SearchTreeID);

            int maximumLevel = 0;
            tree.ChildNodes = ChildNodes(request, nodes, request.SearchTreeNodeID == 0 ? 0 : ParentOf(nodes, request.SearchTreeNodeID), request.SearchTreeNodeID, 0, ref maximumLevel);
            return new GetSearchTreeForExportResponse { SearchTree = tree, MaximumLevel = (short)maximumLevel };
        }

        private static int ParentOf(DataRow[] nodes, int node)
        {
            return (int)nodes.First(n => (int)n["Node"] == node)["Parent"];
        }

        private static Dictionary<int, SearchTreeNode> ChildNodes(GetSearchTreeForExportRequest request, DataRow[] nodes, int parent, int only, int level, ref int maximumLevel)
        {
            Dictionary<int, SearchTreeNode> children = new Dictionary<int, SearchTreeNode>();
            foreach (DataRow row in nodes.Where(n => (int)n["Parent"] == parent && (only == 0 || (int)n["Node"] == only)))
            {
                int id = (int)row["Node"];
                maximumLevel = Math.Max(maximumLevel, level);
                SearchTreeNode node = new SearchTreeNode
                {
                    ID = id,
                    Description = Store.Text("NODE", Store.Key(request.SearchTreeID, id), request.LanguageID, (string)row["Bez"]),
                    LicenseeID = request.DescriptionLicenseeID,
                    SortID = (short)row["SortNr"],
                    Level = (byte)level,
                };
                node.GenericArticles = new Dictionary<int, SearchTreeGenericArticle>();
                foreach (DataRow link in Rows("TreeNodeGenArt", "TreeID", request.SearchTreeID, "Node", id))
                {
                    DataRow genArt = Find("GenArt", link["GenArtLID"], link["GenArtNr"]);
                    SearchTreeGenericArticle article = new SearchTreeGenericArticle
                    {
                        ID = (int)link["GenArtNr"],
                        LicenseeID = (short)link["GenArtLID"],
                        Description = GenArtText(genArt, request.LanguageID),
                        SortID = (short)link["SortNr"],
                        Criteria = Criteria(request, id, link),
                    };
                    node.GenericArticles[article.ID] = article;
                }
                node.ChildNodes = ChildNodes(request, nodes, id, 0, level + 1, ref maximumLevel);
                children[id] = node;
            }
            return children;
        }

        private static Dictionary<short, SearchTreeCriteria> Criteria(GetSearchTreeForExportRequest request, int node, DataRow link)
        {
            Dictionary<short, SearchTreeCriteria> criteria = new Dictionary<short, SearchTreeCriteria>();
            foreach (DataRow row in Rows("TreeNodeCriterion", "TreeID", request.SearchTreeID, "Node", node, "GenArtLID", link["GenArtLID"], "GenArtNr", link["GenArtNr"]))
            {
                short kritNr = (short)row["KritNr"];
                SearchTreeCriteria criterion;
                if (!criteria.TryGetValue(kritNr, out criterion))
                {
                    DataRow krit = Find("Criterion", row["KritLID"], kritNr);
                    criterion = new SearchTreeCriteria
                    {
                        ID = kritNr,
                        LicenseeID = (short)row["KritLID"],
                        Description = Store.Text("KRIT", Store.Key(row["KritLID"], kritNr), request.LanguageID, (string)krit["Bez"]),
                        KeyValues = new Dictionary<string, SearchTreeCriteriaKeyValue>(),
                    };
                    criteria[kritNr] = criterion;
                }
                string value = (string)row["KritVal"];
                DataRow krit2 = Find("Criterion", row["KritLID"], kritNr);
                DataRow keyValue = krit2["TabNr"] == DBNull.Value ? null : Store.Table("KeyValue").Rows.Find(new object[] { krit2["TabLID"], krit2["TabNr"], value });
                criterion.KeyValues[value] = new SearchTreeCriteriaKeyValue
                {
                    ID = value,
                    LicenseeID = (short)row["KritLID"],
                    Description = keyValue == null ? value : Store.Text("KEYVAL", Store.Key(krit2["TabLID"], krit2["TabNr"], value), request.LanguageID, (string)keyValue["Bez"]),
                    SortID = (short)criterion.KeyValues.Count,
                };
            }
            return criteria;
        }

        /// <summary>Sets the "has graphical children" mark of a tree (no node) or of a node.</summary>
        private static ToggleHasGraphicalChildrenResponse DoToggleHasGraphicalChildren(ToggleHasGraphicalChildrenRequest request)
        {
            DataRow tree = Find("Tree", request.TreeID);
            if (!request.NodeID.HasValue)
                tree["HasGraphicalChildNodes"] = request.HasGraphicalChildNodes;
            else
                Find("TreeNode", request.TreeID, request.NodeID.Value)["HasGraphicalChildNodes"] = request.HasGraphicalChildNodes;
            return new ToggleHasGraphicalChildrenResponse { Success = true };
        }

        // --- trade filters ---

        private static GetTradeFilterVersionsResponse DoGetTradeFilterVersions(GetTradeFilterVersionsRequest request)
        {
            Find("TradeFilter", request.FilterID);
            return new GetTradeFilterVersionsResponse
            {
                FilterVersions = Rows("TradeFilterVersion", "FID", request.FilterID).Select(r => ToVersion(Find("DataVersion", r["VersionID"]))).OrderBy(v => v.ID).ToList()
            };
        }

        /// <summary>
        /// The entries of a trade filter version: its data suppliers (filter type 1) or its data
        /// suppliers' generic articles (type 2), each with its priority; excluded (mode Z = 3) and
        /// unprocessed (5) entries are left out (modes as old/handflt.asmx sets them: A = 0, B = 1, C = 2).
        /// </summary>
        private static GetTradeFilterExportResponse DoGetTradeFilterExport(GetTradeFilterExportRequest request)
        {
            Find("TradeFilter", request.TradeFilterID);
            Find("TradeFilterVersion", request.TradeFilterID, request.VersionID);
            bool genArts = request.FilterType == 2;
            DataRow[] rows = Rows(genArts ? "TradeFilterGenArt" : "TradeFilterDataSupplier", "FID", request.TradeFilterID, "VersionID", request.VersionID);
            List<TradeFilterExportData> data = new List<TradeFilterExportData>();
            foreach (DataRow row in rows.Where(r => (short)r["Mode"] != 3 && (short)r["Mode"] != 5))
            {
                TradeFilterExportData entry = new TradeFilterExportData
                {
                    DataSupplierLID = (short)row["LID"],
                    DataSupplierID = (short)row["DLNr"],
                    Prioritization = (short)row["Prio"],
                };
                if (genArts)
                {
                    entry.GenericArticleLID = (short)row["GenArtLID"];
                    entry.GenericArticleNumber = (int)row["GenArtNr"];
                }
                data.Add(entry);
            }
            return new GetTradeFilterExportResponse { TradeFilterExportData = data.OrderBy(d => d.DataSupplierLID).ThenBy(d => d.DataSupplierID).ThenBy(d => d.GenericArticleNumber).ToList() };
        }

        /// <summary>
        /// Copies the data suppliers and generic articles of one trade filter version into another
        /// (the target version's entries are replaced; it becomes a version of the target filter).
        /// With RestoreDefaultValues the copies are plainly included (mode 1) at priority 1
        /// instead of keeping the source's mode and priority.
        /// </summary>
        private static CopyTradeFilterResponse DoCopyTradeFilter(CopyTradeFilterRequest request)
        {
            Find("TradeFilterVersion", request.SourceTradeFilterID, request.SourceVersionID);
            Find("TradeFilter", request.TargetTradeFilterID);
            Find("DataVersion", request.TargetVersionID);
            if (request.SourceTradeFilterID == request.TargetTradeFilterID && request.SourceVersionID == request.TargetVersionID)
                throw new ServiceError(EError.Inconsistent_Input, "a trade filter version cannot be copied onto itself");
            if (Store.Table("TradeFilterVersion").Rows.Find(new object[] { request.TargetTradeFilterID, request.TargetVersionID }) == null)
                Store.Table("TradeFilterVersion").Rows.Add(request.TargetTradeFilterID, request.TargetVersionID);
            foreach (string table in new[] { "TradeFilterDataSupplier", "TradeFilterGenArt" })
            {
                DataTable t = Store.Table(table);
                int mode = t.Columns.IndexOf("Mode"), prio = t.Columns.IndexOf("Prio");
                List<object[]> copies = Rows(table, "FID", request.SourceTradeFilterID, "VersionID", request.SourceVersionID).Select(r =>
                {
                    object[] values = r.ItemArray;
                    values[t.Columns.IndexOf("FID")] = request.TargetTradeFilterID;
                    values[t.Columns.IndexOf("VersionID")] = request.TargetVersionID;
                    if (request.RestoreDefaultValues)
                    {
                        values[mode] = (short)1;
                        values[prio] = (short)1;
                    }
                    return values;
                }).ToList();
                Replace(table, Rows(table, "FID", request.TargetTradeFilterID, "VersionID", request.TargetVersionID), copies);
            }
            return new CopyTradeFilterResponse { Success = true };
        }

        // --- helpers ---

        private static void Replace(string table, DataRow[] old, IEnumerable<object[]> rows)
        {
            foreach (DataRow row in old)
                Store.Table(table).Rows.Remove(row);
            foreach (object[] row in rows)
                Store.Table(table).Rows.Add(row);
        }

        private static void CheckMatchcode(short lid, short id, string matchcode)
        {
            if (string.IsNullOrEmpty(matchcode))
                return;
            if (Rows("DataSupplier", "LID", lid).Any(r => (short)r["DLNr"] != id && string.Equals(Text(r, "Matchcode"), matchcode, StringComparison.OrdinalIgnoreCase)))
                throw new ServiceError(EError.Duplicate, "match code " + matchcode + " is taken");
        }

        private static void SetParams(DataRow row, Catalog catalog)
        {
            row["Bez"] = catalog.Bez ?? "";
            row["APOLLOProjectID"] = Db(catalog.APOLLOProjectID);
            row["APOLLOTransferMasterData"] = catalog.APOLLOTransferMasterData;
            row["Deadline"] = catalog.Deadline;
            row["DateData"] = Date(catalog.DateData);
            row["DateDVD"] = Date(catalog.DateDVD);
            row["DatePrice"] = Date(catalog.DatePrice);
            row["SchemaStamm"] = Db(catalog.SchemaStamm);
            row["SchemaTrees"] = Db(catalog.SchemaTrees);
            row["SchemaScripts"] = Db(catalog.SchemaScripts);
            row["SchemaMakeCD"] = Db(catalog.SchemaMakeCD);
        }

        private static object Date(DateTime date)
        {
            return date == DateTime.MinValue ? (object)DBNull.Value : date;
        }

        private static Licensee ToLicensee(DataRow row)
        {
            return new Licensee { ID = (short)row["LID"], Bez = (string)row["Bez"], VersionData = (short)row["VersionData"], VersionFilter = (short)row["VersionFilter"] };
        }

        private static Catalog ToCatalog(DataRow row)
        {
            return new Catalog
            {
                ID = (short)row["KID"],
                LID = (short)row["LID"],
                Bez = (string)row["Bez"],
                Deadline = (DateTime)row["Deadline"],
                DateData = Nullable<DateTime>(row, "DateData") ?? DateTime.MinValue,
                DateDVD = Nullable<DateTime>(row, "DateDVD") ?? DateTime.MinValue,
                DatePrice = Nullable<DateTime>(row, "DatePrice") ?? DateTime.MinValue,
                APOLLOProjectID = Nullable<short>(row, "APOLLOProjectID"),
                APOLLOTransferMasterData = Nullable<bool>(row, "APOLLOTransferMasterData") ?? false,
                SchemaStamm = Text(row, "SchemaStamm"),
                SchemaTrees = Text(row, "SchemaTrees"),
                SchemaScripts = Text(row, "SchemaScripts"),
                SchemaMakeCD = Text(row, "SchemaMakeCD"),
            };
        }

        private static AssignEinspeiser ToAssignEinspeiser(DataRow link)
        {
            DataRow supplier = Find("DataSupplier", link["LID"], link["DLNr"]);
            return new AssignEinspeiser { LID = (short)link["LID"], ID = (short)link["DLNr"], Alias = (string)supplier["Bez"], Licensee = ToLicensee(Find("Licensee", link["LID"])) };
        }

        private static MasterDataVersion ToVersion(DataRow row)
        {
            return new MasterDataVersion
            {
                ID = (short)row["VersionID"],
                Bez = (string)row["Bez"],
                HasData = (bool)row["HasData"],
                PreviousVersionID = Nullable<short>(row, "PreviousVersionID"),
                SubVersion = Nullable<short>(row, "SubVersion"),
            };
        }

        private static string VersionText(short version)
        {
            DataRow row = Store.Table("DataVersion").Rows.Find(version);
            return row == null ? version.ToString() : (string)row["Bez"];
        }

        private static SearchTree ToSearchTree(DataRow row, short language)
        {
            return new SearchTree
            {
                ID = (short)row["TreeID"],
                LicenseeID = (short)row["LID"],
                Description = Store.Text("TREE", Store.Key(row["TreeID"]), language, (string)row["Bez"]),
                Type = (short)row["TypeID"],
                AllowedNumberOfLinks = (short)row["AllowedNumberOfLinks"],
            };
        }

        private static string GenArtText(DataRow genArt, short language)
        {
            return Store.Text("GENART", Store.Key(genArt["LID"], genArt["GenArtNr"]), language, (string)genArt["Bez"]);
        }

        private static void FillGenericArticle(GenericArticle article, DataRow genArt, short language)
        {
            article.ID = (int)genArt["GenArtNr"];
            article.LicenseeID = (short)genArt["LID"];
            article.Description = GenArtText(genArt, language);
            article.AssemblyGroupDescription = Text(genArt, "Baugru");
            article.IsPC = (bool)genArt["PKW"];
            article.IsCV = (bool)genArt["NKW"];
            article.IsEngine = (bool)genArt["Motor"];
            article.IsUniversal = (bool)genArt["Uni"];
            article.IsAxle = (bool)genArt["Achse"];
        }
    }
}
