// Stands in for the product's server: the master data export service (old/export.asmx). Each
// Get_<table> answers the rows of one export table (the layouts of the client's
// Export.Create_Tables) as a BinaryFormatter stream of object[] rows. Texts go through text
// numbers (BEZNR): each record gets one from its kind and key, and the 030 rows give the text of
// a number per language. The catalogue holds no vehicle data (manufacturers, models, vehicles,
// engines, axles), so their tables answer no rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using LanvoliaServer.Data;
using MILATIA.Web.Services;
using static LanvoliaServer.Services.Old.OldData;

namespace LanvoliaServer.Services.Old
{
    /// <summary>
    /// Serves the export tables from the shared Store. Most table methods take Store.Lock, read
    /// sorted Store rows, shape them into object[] rows and pass them to Binary, while Get_Types
    /// and Get_LKZs answer DataSets built with Set and Row. A table and its 030 text rows get their
    /// text numbers from the same BezNr or KeyValNr call. Text030 looks up the Translation row for
    /// kind, key and language and otherwise uses the record's own name, marking that case with 0
    /// except in BaseLanguage. An unknown tree number raises a client SoapException through Tree.
    /// </summary>
    [WebService(Namespace = StandIn.Namespace)]
    public class Export : ManagedWebService
    {
        private enum Kind { GenArt = 1, NormBez, Baugru, Verw, Krit, KeyTab, KeyVal, Node, Lang = 10, Country, Currency, Doc, Abk, Unit, Tree }

        /// <summary>The language of the records' own names (Bez; the seed's are English): no substitute there.</summary>
        private const short BaseLanguage = 4;

        /// <summary>
        /// The text number of a record, nine digits at most (the export's field): kind, then two
        /// parts of its key (each below 10000); the kinds from Lang on have no first part and stand
        /// in its place.
        /// </summary>
        private static int BezNr(Kind kind, object a, object b)
        {
            return (kind < Kind.Lang ? (int)kind * 100000000 + Convert.ToInt32(a) * 10000 : (int)kind * 10000) + Convert.ToInt32(b);
        }

        private static object[] Text030(int bezNr, short sprache, string kind, string key, string fallback)
        {
            DataRow own = Store.Table("Translation").Rows.Find(new object[] { kind, key, sprache });
            bool has = own != null && own["Bez"] != DBNull.Value;
            return new object[] { bezNr, sprache, has ? (string)own["Bez"] : fallback, has || sprache == BaseLanguage ? null : (object)(short)0 };
        }

        private static byte Flag(object value) { return (bool)value ? (byte)1 : (byte)0; }

        private static object N(object value) { return IsNull(value) ? null : value; }

        private static byte[] None() { return Binary(new object[0][]); }

        [WebMethod, SoapHeader("_Header")]
        public void Init()
        {
        }

        /// <summary>Marks the start of an export run in the session.</summary>
        [WebMethod, SoapHeader("_Header")]
        public void Start()
        {
            Sessions.SetParameters(Sessions.Current.SID, new[] { new KeyValuePair<string, string>("EXPORT_START", DateTime.Now.ToString("s")) });
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Types(decimal sprNrApp)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("types", "EXPID", "BEZ$");
                foreach (DataRow t in Store.Table("ExportType").Select("", "ExpID"))
                {
                    Row(ds.Tables[0], t["ExpID"], Text("EXPORTTYPE", Convert.ToString(t["ExpID"]), sprNrApp, (string)t["Bez"]));
                }
                return ds;
            }
        }

        // --- languages and countries ---

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_020()
        {
            lock (Store.Lock)
            {
                return Binary(Store.Table("Language").Select("", "SprNr").Select(l => new object[]
                    { l["SprNr"], BezNr(Kind.Lang, 0, l["SprNr"]), l["ISO"], Convert.ToInt16(l["CodePage"]) }));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_Spr(short sprache, decimal settingsLid)
        {
            lock (Store.Lock)
            {
                return Binary(Store.Table("Language").Select("", "SprNr").Select(l =>
                    Text030(BezNr(Kind.Lang, 0, l["SprNr"]), sprache, "LANGUAGE", Convert.ToString(l["SprNr"]), (string)l["Bez"])));
            }
        }

        private static DataRow[] Countries() { return Store.Table("Country").Select("", "LKZ"); }

        private static int CountryIndex(string lkz)
        {
            return Array.FindIndex(Countries(), c => (string)c["LKZ"] == lkz) + 1;
        }

        private static List<string> Currencies()
        {
            return Countries().Where(c => !IsNull(c["WKZ"])).Select(c => (string)c["WKZ"]).Distinct().OrderBy(w => w).ToList();
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_010()
        {
            lock (Store.Lock)
            {
                List<string> currencies = Currencies();
                return Binary(Countries().Select(c => new object[]
                {
                    c["LKZ"], BezNr(Kind.Country, 0, CountryIndex((string)c["LKZ"])), N(c["Verkehr"]), null, N(c["WKZ"]),
                    IsNull(c["WKZ"]) ? null : (object)BezNr(Kind.Currency, 0, currencies.IndexOf((string)c["WKZ"]) + 1),
                    N(c["Vorwahl"]), (short)((bool)c["IsGroup"] ? 1 : 0), N(c["ISO2"]), N(c["ISO3"]), N(c["ISONr"]),
                }));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_013()
        {
            lock (Store.Lock) { return Binary(Store.Table("CountryGroup").Select("", "LKZGrp, LKZ").Select(g => new object[] { g["LKZGrp"], g["LKZ"] })); }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_Land(short sprache, decimal settingsLid)
        {
            lock (Store.Lock)
            {
                return Binary(Countries().Select(c => Text030(BezNr(Kind.Country, 0, CountryIndex((string)c["LKZ"])), sprache, "COUNTRY", (string)c["LKZ"], (string)c["Bez"])));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_Land_WKZ(short sprache, decimal settingsLid)
        {
            lock (Store.Lock)
            {
                List<string> currencies = Currencies();
                return Binary(currencies.Select((w, i) => Text030(BezNr(Kind.Currency, 0, i + 1), sprache, "CURRENCY", w, w)));
            }
        }

        /// <summary>Table 0, column lkz: the countries (not the groups).</summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_LKZs()
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("lkzs", "lkz$");
                foreach (DataRow c in Countries().Where(c => !(bool)c["IsGroup"]))
                {
                    Row(ds.Tables[0], c["LKZ"]);
                }
                return ds;
            }
        }

        // --- document types ---

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_014(short lid)
        {
            lock (Store.Lock)
            {
                return Binary(Store.Table("DocType").Select("", "DokuArtNr").Select(d => new object[] { d["DokuArtNr"], BezNr(Kind.Doc, 0, d["DokuArtNr"]), N(d["Extension"]) }));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_DokuArt(short lid, short sprache, decimal settingsLid)
        {
            lock (Store.Lock)
            {
                return Binary(Store.Table("DocType").Select("", "DokuArtNr").Select(d =>
                    Text030(BezNr(Kind.Doc, 0, d["DokuArtNr"]), sprache, "DOCTYPE", Convert.ToString(d["DokuArtNr"]), (string)d["Bez"])));
            }
        }

        // --- criteria and key tables ---

        private static DataRow[] Criteria(short lid) { return Store.Table("Criterion").Select("LID = " + lid, "KritNr"); }
        private static DataRow[] KeyTables(short lid) { return Store.Table("KeyTable").Select("LID = " + lid, "TabNr"); }

        private static IEnumerable<Tuple<DataRow, int>> KeyValues(short lid, string typ)
        {
            foreach (DataRow t in KeyTables(lid).Where(t => typ == null || (string)t["Typ"] == typ))
            {
                DataRow[] keys = Store.Table("KeyValue").Select("LID = " + lid + " AND TabNr = " + t["TabNr"], "Key");
                for (int i = 0; i < keys.Length; i++)
                {
                    yield return Tuple.Create(keys[i], i + 1);
                }
            }
        }

        private static int KeyValNr(Tuple<DataRow, int> kv)
        {
            return (int)Kind.KeyVal * 100000000 + Convert.ToInt32(kv.Item1["TabNr"]) * 1000 + kv.Item2;
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_050(short lid)
        {
            lock (Store.Lock)
            {
                return Binary(Criteria(lid).Select(k => new object[]
                {
                    k["LID"], k["KritNr"], BezNr(Kind.Krit, k["LID"], k["KritNr"]), k["Typ"], null, (byte)1, N(k["TabNr"]),
                    (byte)1, (byte)1, (byte)1, (byte)1, (byte)1, (byte)1, (byte)1, (byte)1,
                    IsNull(k["AbkNr"]) ? null : (object)BezNr(Kind.Abk, 0, k["AbkNr"]), IsNull(k["UnitNr"]) ? null : (object)BezNr(Kind.Unit, 0, k["UnitNr"]),
                    (byte)0, null, (byte)0, N(k["TabLID"]),
                }));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_051(short lid)
        {
            lock (Store.Lock)
            {
                return Binary(KeyTables(lid).Select(t => new object[] { t["LID"], t["TabNr"], BezNr(Kind.KeyTab, t["LID"], t["TabNr"]), t["Typ"], (byte)0 }));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_052(short lid)
        {
            lock (Store.Lock)
            {
                return Binary(KeyValues(lid, null).Select(kv => new object[] { kv.Item1["LID"], kv.Item1["TabNr"], kv.Item1["Key"], KeyValNr(kv), (short)kv.Item2, (byte)0 }));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_Krit(short lid, short sprache, decimal settingsLid)
        {
            lock (Store.Lock)
            {
                return Binary(Criteria(lid).Select(k => Text030(BezNr(Kind.Krit, k["LID"], k["KritNr"]), sprache, "KRIT", Store.Key(k["LID"], k["KritNr"]), (string)k["Bez"])));
            }
        }

        private static byte[] Numbered030(short lid, short sprache, string column, string table, Kind kind, string textKind)
        {
            IEnumerable<int> used = Criteria(lid).Where(k => !IsNull(k[column])).Select(k => (int)k[column]).Distinct().OrderBy(n => n);
            return Binary(used.Select(n => Store.Table(table).Rows.Find(n)).Where(r => r != null)
                .Select(r => Text030(BezNr(kind, 0, r["Nr"]), sprache, textKind, Convert.ToString(r["Nr"]), (string)r["Bez"])));
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_Krit_Abk(short lid, short sprache, decimal settingsLid)
        {
            lock (Store.Lock) { return Numbered030(lid, sprache, "AbkNr", "Abbreviation", Kind.Abk, "ABK"); }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_Krit_Unit(short lid, short sprache, decimal settingsLid)
        {
            lock (Store.Lock) { return Numbered030(lid, sprache, "UnitNr", "Unit", Kind.Unit, "UNIT"); }
        }

        private static byte[] KeyVal030(short lid, short sprache, string typ)
        {
            return Binary(KeyValues(lid, typ).Select(kv => Text030(KeyValNr(kv), sprache, "KEYVAL", Store.Key(kv.Item1["LID"], kv.Item1["TabNr"], kv.Item1["Key"]), (string)kv.Item1["Bez"])));
        }

        /// <summary>The names of the keys of numeric key tables.</summary>
        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_KeyVal(short lid, short sprache, decimal settingsLid)
        {
            lock (Store.Lock) { return KeyVal030(lid, sprache, "N"); }
        }

        /// <summary>The names of the keys of alphanumeric key tables.</summary>
        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_KeyValA(short lid, short sprache, decimal settingsLid)
        {
            lock (Store.Lock) { return KeyVal030(lid, sprache, "A"); }
        }

        /// <summary>The key tables' names (they have one name for every language).</summary>
        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_KeyTab(short lid)
        {
            lock (Store.Lock)
            {
                return Binary(KeyTables(lid).SelectMany(t => Store.Table("Language").Select("", "SprNr").Select(l =>
                    new object[] { BezNr(Kind.KeyTab, t["LID"], t["TabNr"]), l["SprNr"], t["Name"], null })));
            }
        }

        // --- generic articles ---

        /// <summary>The licensee's articles, without those the exporting licensee does not export.</summary>
        private static IEnumerable<DataRow> GenArts(decimal settingsLid, short lid)
        {
            return Store.Table("GenArt").Select("LID = " + lid, "GenArtNr")
                .Where(g => Store.Table("GenArtNoExport").Rows.Find(new object[] { (short)settingsLid, g["LID"], g["GenArtNr"] }) == null);
        }

        private static List<string> Distinct(short lid, string column)
        {
            return Store.Table("GenArt").Select("LID = " + lid).Where(g => !IsNull(g[column]) && (string)g[column] != "").Select(g => (string)g[column]).Distinct().OrderBy(s => s).ToList();
        }

        private static object Numbered(List<string> list, object value)
        {
            return IsNull(value) || (string)value == "" ? null : (object)(list.IndexOf((string)value) + 1);
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_320(decimal settingsLid, short lid)
        {
            lock (Store.Lock)
            {
                List<string> normBez = Distinct(lid, "NormBez");
                List<string> baugru = Distinct(lid, "Baugru");
                return Binary(GenArts(settingsLid, lid).Select(g => new object[]
                {
                    g["LID"], g["GenArtNr"], Numbered(normBez, g["NormBez"]), IsNull(Numbered(baugru, g["Baugru"])) ? null : (object)Convert.ToInt16(Numbered(baugru, g["Baugru"])),
                    g["Verw"], BezNr(Kind.GenArt, g["LID"], g["GenArtNr"]), Flag(g["PKW"]), Flag(g["NKW"]), Flag(g["Motor"]), Flag(g["Uni"]), Flag(g["FzgUnAb"]), Flag(g["Achse"]),
                    (byte)0, lid, lid, lid,
                }));
            }
        }

        private static byte[] NumberedTable(short lid, string column, Kind kind)
        {
            List<string> list = Distinct(lid, column);
            return Binary(list.Select((s, i) => new object[] { i + 1, BezNr(kind, lid, i + 1), lid }));
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_323(decimal settingsLid, short lid)
        {
            lock (Store.Lock) { return NumberedTable(lid, "NormBez", Kind.NormBez); }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_324(decimal settingsLid, short lid)
        {
            lock (Store.Lock) { return NumberedTable(lid, "Baugru", Kind.Baugru); }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_325(decimal settingsLid, short lid)
        {
            lock (Store.Lock)
            {
                return Binary(Store.Table("GenArt").Select("LID = " + lid).Select(g => (short)g["Verw"]).Distinct().OrderBy(v => v)
                    .Select(v => new object[] { (int)v, BezNr(Kind.Verw, lid, v), lid }));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_GenArt(short lid, short sprache, decimal settingsLid)
        {
            lock (Store.Lock)
            {
                return Binary(GenArts(settingsLid, lid).Select(g =>
                    Text030(BezNr(Kind.GenArt, g["LID"], g["GenArtNr"]), sprache, "GENART", Store.Key(g["LID"], g["GenArtNr"]), (string)g["Bez"])));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_GenArt_NormBez(short lid, short sprache, decimal settingsLid)
        {
            lock (Store.Lock) { return Binary(Distinct(lid, "NormBez").Select((s, i) => Text030(BezNr(Kind.NormBez, lid, i + 1), sprache, "NORMBEZ", s, s))); }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_GenArt_BauGru(short lid, short sprache, decimal settingsLid)
        {
            lock (Store.Lock) { return Binary(Distinct(lid, "Baugru").Select((s, i) => Text030(BezNr(Kind.Baugru, lid, i + 1), sprache, "BAUGRU", s, s))); }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_GenArt_Verw(short lid, short sprache, decimal settingsLid)
        {
            lock (Store.Lock)
            {
                return Binary(Store.Table("GenArt").Select("LID = " + lid).Select(g => (short)g["Verw"]).Distinct().OrderBy(v => v)
                    .Select(v => Text030(BezNr(Kind.Verw, lid, v), sprache, "VERW", v.ToString(), v.ToString())));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_327(decimal settingsLid, short lid, short sprache)
        {
            lock (Store.Lock)
            {
                HashSet<int> exported = new HashSet<int>(GenArts(settingsLid, lid).Select(g => (int)g["GenArtNr"]));
                return Binary(Store.Table("GenArtSynonym").Select("LID = " + lid + " AND SprNr = " + sprache, "GenArtNr, LfdNr").Where(s => exported.Contains((int)s["GenArtNr"]))
                    .Select(s => new object[] { s["GenArtNr"], s["LfdNr"], s["SprNr"], s["Bez"], s["LID"], s["LID"] }));
            }
        }

        private static byte[] GenArtKrits(decimal settingsLid, short lid, bool mandatory)
        {
            List<object[]> rows = new List<object[]>();
            foreach (DataRow g in GenArts(settingsLid, lid))
            {
                DataRow[] krits = Store.Table("GenArtCriterion").Select("LID = " + lid + " AND GenArtNr = " + g["GenArtNr"], "KritNr");
                for (int i = 0; i < krits.Length; i++)
                {
                    if ((bool)krits[i]["Mandatory"] == mandatory)
                    {
                        rows.Add(new object[] { g["GenArtNr"], (short)(i + 1), null, krits[i]["KritNr"], (byte)1, (byte)0, (byte)0, lid, krits[i]["KritLID"], lid });
                    }
                }
            }
            return Binary(rows);
        }

        /// <summary>The criteria an article must carry.</summary>
        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_328(decimal settingsLid, short lid)
        {
            lock (Store.Lock) { return GenArtKrits(settingsLid, lid, true); }
        }

        /// <summary>The criteria an article may carry.</summary>
        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_329(decimal settingsLid, short lid)
        {
            lock (Store.Lock) { return GenArtKrits(settingsLid, lid, false); }
        }

        /// <summary>The allowed values of the articles' key criteria: the keys of the criterion's table.</summary>
        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_330(decimal settingsLid, short lid)
        {
            lock (Store.Lock)
            {
                List<object[]> rows = new List<object[]>();
                foreach (DataRow g in GenArts(settingsLid, lid))
                {
                    DataRow[] krits = Store.Table("GenArtCriterion").Select("LID = " + lid + " AND GenArtNr = " + g["GenArtNr"], "KritNr");
                    for (int i = 0; i < krits.Length; i++)
                    {
                        DataRow k = Store.Table("Criterion").Rows.Find(new object[] { krits[i]["KritLID"], krits[i]["KritNr"] });
                        if (k == null || IsNull(k["TabNr"]))
                        {
                            continue;
                        }
                        DataRow[] keys = Store.Table("KeyValue").Select("LID = " + k["TabLID"] + " AND TabNr = " + k["TabNr"], "Key");
                        for (int j = 0; j < keys.Length; j++)
                        {
                            rows.Add(new object[] { g["GenArtNr"], (short)(i + 1), (short)(j + 1), keys[j]["Key"], lid, lid });
                        }
                    }
                }
                return Binary(rows);
            }
        }

        // --- search trees ---

        private static DataRow Tree(int tree)
        {
            DataRow t = Store.Table("Tree").Rows.Find((short)tree);
            if (t == null)
            {
                throw new SoapException("no tree " + tree, SoapException.ClientFaultCode);
            }
            return t;
        }

        private static int Level(int tree, int node)
        {
            int level = 0;
            for (DataRow n = Store.Table("TreeNode").Rows.Find(new object[] { (short)tree, node }); n != null; n = Store.Table("TreeNode").Rows.Find(new object[] { (short)tree, n["Parent"] }))
            {
                level++;
            }
            return level;
        }

        [WebMethod, SoapHeader("_Header")]
        public decimal Get_TreeID_LID(int tree)
        {
            lock (Store.Lock) { return D(Tree(tree)["LID"]); }
        }

        /// <summary>The text number of the tree's name: its export number when it has one.</summary>
        [WebMethod, SoapHeader("_Header")]
        public decimal Get_TreeID_BezNr(int tree, decimal lid)
        {
            lock (Store.Lock)
            {
                Tree(tree);
                return BezNr(Kind.Tree, 0, tree);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_301(int tree)
        {
            lock (Store.Lock)
            {
                DataRow t = Tree(tree);
                return Binary(Store.Table("TreeNode").Select("TreeID = " + tree, "[Parent], SortNr, Node").Select(n => new object[]
                {
                    (short)tree, n["Node"], (int)n["Parent"] == 0 ? null : n["Parent"], (byte)(short)n["SortNr"], BezNr(Kind.Node, tree, n["Node"]),
                    Store.Table("TreeNodeGenArt").Select("TreeID = " + tree + " AND Node = " + n["Node"]).Length > 0 ? (byte)1 : (byte)0,
                    (byte)Level(tree, (int)n["Node"]), t["LID"],
                }));
            }
        }

        private static IEnumerable<DataRow> TreeGenArts(decimal settingsLid, int tree)
        {
            return Store.Table("TreeNodeGenArt").Select("TreeID = " + tree, "Node, SortNr")
                .Where(g => Store.Table("GenArtNoExport").Rows.Find(new object[] { (short)settingsLid, g["GenArtLID"], g["GenArtNr"] }) == null);
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_302(decimal settingsLid, int tree)
        {
            lock (Store.Lock)
            {
                DataRow t = Tree(tree);
                return Binary(TreeGenArts(settingsLid, tree).Select(g => new object[] { (short)tree, g["Node"], (byte)(short)g["SortNr"], g["GenArtNr"], g["GenArtLID"], t["LID"] }));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_304(decimal settingsLid, int tree)
        {
            lock (Store.Lock)
            {
                DataRow t = Tree(tree);
                List<object[]> rows = new List<object[]>();
                foreach (DataRow g in TreeGenArts(settingsLid, tree))
                {
                    DataRow[] krits = Store.Table("TreeNodeCriterion").Select("TreeID = " + tree + " AND Node = " + g["Node"] + " AND GenArtLID = " + g["GenArtLID"] + " AND GenArtNr = " + g["GenArtNr"], "KritNr, KritVal");
                    for (int i = 0; i < krits.Length; i++)
                    {
                        rows.Add(new object[] { (short)tree, g["Node"], g["GenArtNr"], (short)(i + 1), krits[i]["KritNr"], krits[i]["KritVal"], t["LID"], g["GenArtLID"], krits[i]["KritLID"] });
                    }
                }
                return Binary(rows);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_Tree(int tree, short sprache, decimal settingsLid)
        {
            lock (Store.Lock)
            {
                Tree(tree);
                return Binary(Store.Table("TreeNode").Select("TreeID = " + tree, "Node").Select(n =>
                    Text030(BezNr(Kind.Node, tree, n["Node"]), sprache, "NODE", Store.Key(tree, n["Node"]), (string)n["Bez"])));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_030_TreeID(int tree, decimal treeLid, short sprache, decimal settingsLid)
        {
            lock (Store.Lock)
            {
                DataRow t = Tree(tree);
                return Binary(new[] { Text030(BezNr(Kind.Tree, 0, tree), sprache, "TREE", tree.ToString(), (string)t["Bez"]) });
            }
        }

        // --- vehicle data: the catalogue has none ---

        [WebMethod, SoapHeader("_Header")] public byte[] Get_012_KHer(short lid, string lkz, short sprache, decimal settingsLid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_012_KMod(short lid, string lkz, short sprache, decimal settingsLid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_012_KTyp(short lid, string lkz, short sprache, decimal settingsLid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_012_FHaus(short lid, string lkz, short sprache, decimal settingsLid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_012_NTyp(short lid, string lkz, short sprache, decimal settingsLid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_100(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_103(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_110(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_120(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_121(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_122(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_124(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_125(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_155(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_156(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_160(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_161(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_162(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_163(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_164(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_532(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_533(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_534(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_535(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_536(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_537(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_538(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_539(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_540(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_541(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_542(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_543(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_544(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_545(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_546(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_550(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_551(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_552(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_553(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_554(short lid) { return None(); }
        [WebMethod, SoapHeader("_Header")] public byte[] Get_555(short lid) { return None(); }
    }
}
