// Stands in for the product's server: the trade filter service (old/handflt.asmx). A filter of a
// catalogue lives in data versions; per version it gives each data supplier (Einspeiser) a mode
// (A=0, B=1, C=2, Z=3; 5 = not processed) and, for A and B, a priority, and may give single
// generic articles of a supplier their own mode and priority. Suppliers and their articles per
// version come from DataSupplierGenArt.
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
    [WebService(Namespace = StandIn.Namespace)]
    public class HandFlt : ManagedWebService
    {
        /// <summary>Mode of a supplier or article nobody has set.</summary>
        public const short NotProcessed = 5;
        /// <summary>Mode of a supplier whose articles have different modes.</summary>
        public const short Mixed = 4;

        private static readonly string[] ModeNames = { "A", "B", "C", "Z", "Mixed", "Not processed" };

        [WebMethod, SoapHeader("_Header")]
        public void Init()
        {
        }

        internal static DataRow Filter(decimal fid)
        {
            DataRow row = Store.Table("TradeFilter").Rows.Find((int)fid);
            if (row == null)
            {
                throw new SoapException("no trade filter " + fid, SoapException.ClientFaultCode);
            }
            return row;
        }

        private static string CatalogBez(object kid)
        {
            DataRow c = Store.Table("Catalog").Rows.Find(Convert.ToInt16(kid));
            return c == null ? Convert.ToString(kid) : (string)c["Bez"];
        }

        private static DataSet Filters(IEnumerable<DataRow> rows)
        {
            DataSet ds = Set("flt", "fid", "kid", "kat$", "bez$", "filter_category", "filter_type", "prio_enabled", "online_filter_id", "export_category");
            foreach (DataRow f in rows)
            {
                Row(ds.Tables[0], f["FID"], f["KID"], CatalogBez(f["KID"]), f["Bez"], f["FilterCategory"], f["FilterType"], f["PrioEnabled"], f["OnlineFilterID"], f["ExportCategory"]);
            }
            return ds;
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_All_Flt(decimal dummy)
        {
            lock (Store.Lock) { return Filters(Store.Table("TradeFilter").Select("", "Bez")); }
        }

        /// <summary>The filters of a catalogue in a version (0: in any version); fid -1 for all of them.</summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Flt(decimal version, decimal kid, decimal fid)
        {
            lock (Store.Lock)
            {
                return Filters(Store.Table("TradeFilter").Select("KID = " + kid + (fid < 0 ? "" : " AND FID = " + fid), "Bez")
                    .Where(f => version == 0 || Store.Table("TradeFilterVersion").Rows.Find(new object[] { f["FID"], (short)version }) != null));
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public decimal Create_Flt(short versionId, short kid, string bez, short? onlineFilterId, short filterType, short prioEnabled, short filterCategory, short exportCategory)
        {
            lock (Store.Lock)
            {
                DataTable table = Store.Table("TradeFilter");
                int fid = Store.NextId(table, "FID");
                table.Rows.Add(fid, kid, bez ?? "", (object)onlineFilterId ?? DBNull.Value, filterType, filterCategory, prioEnabled, exportCategory);
                Store.Table("TradeFilterVersion").Rows.Add(fid, versionId);
                SessionInfo session = Sessions.Current;
                if (session != null && session.Username != null)
                {
                    Store.Table("TradeFilterUser").Rows.Add(fid, session.Username);
                }
                return fid;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Save_Flt(decimal fid, string bez, short? onlineFilterId, short filterType, short filterCategory, short prioEnabled, short exportCategory)
        {
            lock (Store.Lock)
            {
                DataRow f = Filter(fid);
                f["Bez"] = bez ?? "";
                f["OnlineFilterID"] = (object)onlineFilterId ?? DBNull.Value;
                f["FilterType"] = filterType;
                f["FilterCategory"] = filterCategory;
                f["PrioEnabled"] = prioEnabled;
                f["ExportCategory"] = exportCategory;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_Flt(decimal dummy, decimal fid)
        {
            lock (Store.Lock)
            {
                DataRow f = Filter(fid);
                foreach (string table in new[] { "TradeFilterVersion", "TradeFilterUser", "TradeFilterDataSupplier", "TradeFilterGenArt", "TradeFilterOnlineSystem" })
                {
                    Delete(Store.Table(table).Select("FID = " + fid));
                }
                Delete(new[] { f });
            }
        }

        /// <summary>Tables "uassigned" and "assigned": the user names (wert, shown as bez) without and with the filter.</summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Flt_User(decimal dummy, decimal fid)
        {
            lock (Store.Lock)
            {
                Filter(fid);
                HashSet<string> assigned = new HashSet<string>(Store.Table("TradeFilterUser").Select("FID = " + fid).Select(r => (string)r["Username"]), StringComparer.OrdinalIgnoreCase);
                DataSet ds = Set("uassigned", "wert$", "bez$");
                DataTable a = Add(ds, "assigned", "wert$", "bez$");
                foreach (string user in Store.Table("CustomerUser").Select("", "Username").Select(r => (string)r["Username"]))
                {
                    Row(assigned.Contains(user) ? a : ds.Tables[0], user, user);
                }
                return ds;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Assign_Flt_User(decimal dummy, decimal fid, string[] users)
        {
            lock (Store.Lock)
            {
                Filter(fid);
                foreach (string user in users ?? new string[0])
                {
                    if (Store.Table("TradeFilterUser").Rows.Find(new object[] { (int)fid, user }) == null)
                    {
                        Store.Table("TradeFilterUser").Rows.Add((int)fid, user);
                    }
                }
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void UAssign_Flt_User(decimal dummy, decimal fid, string[] users)
        {
            lock (Store.Lock)
            {
                foreach (string user in users ?? new string[0])
                {
                    DataRow row = Store.Table("TradeFilterUser").Rows.Find(new object[] { (int)fid, user });
                    if (row != null)
                    {
                        Delete(new[] { row });
                    }
                }
            }
        }

        /// <summary>The catalogue's suppliers (not excluded) that deliver in the version.</summary>
        internal static IEnumerable<DataRow> Suppliers(decimal kid, decimal version)
        {
            foreach (DataRow c in Store.Table("CatalogDataSupplier").Select("KID = " + kid + " AND Excluded = false", "LID, DLNr"))
            {
                DataRow s = Store.Table("DataSupplier").Rows.Find(new object[] { c["LID"], c["DLNr"] });
                if (s != null)
                {
                    yield return s;
                }
            }
        }

        internal static DataRow[] Delivered(decimal version, object lid, object dlnr)
        {
            return Store.Table("DataSupplierGenArt").Select("VersionID = " + version + " AND LID = " + lid + " AND DLNr = " + dlnr, "GenArtNr");
        }

        /// <summary>The names of the catalogue's suppliers without articles in the version ("" = none).</summary>
        [WebMethod, SoapHeader("_Header")]
        public string Get_Einsp_NotIn_EinspGA(decimal version, decimal kid)
        {
            lock (Store.Lock)
            {
                return string.Join(", ", Suppliers(kid, version).Where(s => Delivered(version, s["LID"], s["DLNr"]).Length == 0).Select(s => (string)s["Bez"]));
            }
        }

        /// <summary>Carries a filter's settings from one version into another.</summary>
        [WebMethod, SoapHeader("_Header")]
        public void Transfer(decimal newVersion, decimal fid, decimal oldVersion)
        {
            lock (Store.Lock)
            {
                Filter(fid);
                if (Store.Table("TradeFilterVersion").Rows.Find(new object[] { (int)fid, (short)newVersion }) == null)
                {
                    Store.Table("TradeFilterVersion").Rows.Add((int)fid, (short)newVersion);
                }
                foreach (string table in new[] { "TradeFilterDataSupplier", "TradeFilterGenArt" })
                {
                    DataTable t = Store.Table(table);
                    // Read before the new version's rows go, so a transfer into the same version keeps them.
                    object[][] old = t.Select("FID = " + fid + " AND VersionID = " + oldVersion).Select(r => r.ItemArray).ToArray();
                    Delete(t.Select("FID = " + fid + " AND VersionID = " + newVersion));
                    foreach (object[] r in old)
                    {
                        DataRow copy = t.NewRow();
                        copy.ItemArray = r;
                        copy["VersionID"] = (short)newVersion;
                        t.Rows.Add(copy);
                    }
                }
            }
        }

        private static DataRow SupplierSetting(decimal version, decimal fid, object lid, object dlnr)
        {
            return Store.Table("TradeFilterDataSupplier").Rows.Find(new object[] { (int)fid, (short)version, Convert.ToInt16(lid), Convert.ToInt16(dlnr) });
        }

        private static DataRow GenArtSetting(decimal version, decimal fid, object lid, object dlnr, object gaLid, object gaNr)
        {
            return Store.Table("TradeFilterGenArt").Rows.Find(new object[] { (int)fid, (short)version, Convert.ToInt16(lid), Convert.ToInt16(dlnr), Convert.ToInt16(gaLid), Convert.ToInt32(gaNr) });
        }

        private static bool HasPrio(short mode) { return mode == 0 || mode == 1; }

        /// <summary>The mode and priority (null when the mode has none) of a supplier.</summary>
        private static Tuple<short, object> SupplierMode(decimal version, decimal fid, object lid, object dlnr)
        {
            DataRow s = SupplierSetting(version, fid, lid, dlnr);
            short mode = s == null ? NotProcessed : (short)s["Mode"];
            return Tuple.Create(mode, HasPrio(mode) && s != null ? (object)s["Prio"] : null);
        }

        /// <summary>The mode and priority of a supplier's article: its own, else the supplier's.</summary>
        private static Tuple<short, object> GenArtMode(decimal version, decimal fid, object lid, object dlnr, object gaLid, object gaNr)
        {
            DataRow g = GenArtSetting(version, fid, lid, dlnr, gaLid, gaNr);
            if (g == null)
            {
                return SupplierMode(version, fid, lid, dlnr);
            }
            short mode = (short)g["Mode"];
            return Tuple.Create(mode, HasPrio(mode) ? (object)g["Prio"] : null);
        }

        /// <summary>The supplier's general mode: Mixed when its articles' own modes differ from it.</summary>
        private static short GeneralMode(decimal version, decimal fid, DataRow supplier)
        {
            short mode = SupplierMode(version, fid, supplier["LID"], supplier["DLNr"]).Item1;
            foreach (DataRow d in Delivered(version, supplier["LID"], supplier["DLNr"]))
            {
                if (GenArtMode(version, fid, supplier["LID"], supplier["DLNr"], d["GenArtLID"], d["GenArtNr"]).Item1 != mode)
                {
                    return Mixed;
                }
            }
            return mode;
        }

        private static bool IsNew(DataRow delivered, decimal version)
        {
            return D(delivered["FirstVersion"]) == version;
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Flt_Einsp(decimal version, decimal fltId)
        {
            lock (Store.Lock)
            {
                DataRow f = Filter(fltId);
                DataSet ds = Set("einsps", "lid", "lid_einsp", "dlnr", "atrcode", "bez$", "mode_gen", "PRIO", "new", "artikel");
                foreach (DataRow s in Suppliers(D(f["KID"]), version))
                {
                    DataRow[] delivered = Delivered(version, s["LID"], s["DLNr"]);
                    Row(ds.Tables[0], s["LID"], s["LID"], s["DLNr"], s["DLNr"], s["Bez"], GeneralMode(version, fltId, s), SupplierMode(version, fltId, s["LID"], s["DLNr"]).Item2,
                        delivered.Length > 0 && delivered.All(d => IsNew(d, version)), delivered.Sum(d => (int)d["ArticleCount"]));
                }
                return ds;
            }
        }

        private static void SetSupplier(decimal version, decimal fid, decimal lid, decimal dlnr, short? mode, short? prio)
        {
            Filter(fid);
            DataRow s = SupplierSetting(version, fid, lid, dlnr);
            if (s == null)
            {
                s = Store.Table("TradeFilterDataSupplier").Rows.Add((int)fid, (short)version, (short)lid, (short)dlnr, NotProcessed, (short)1);
            }
            if (mode.HasValue)
            {
                s["Mode"] = mode.Value;
                // A new mode starts at priority 1 (as the client shows it).
                s["Prio"] = (short)1;
                // The supplier's mode holds for all its articles again.
                Delete(Store.Table("TradeFilterGenArt").Select("FID = " + fid + " AND VersionID = " + version + " AND LID = " + lid + " AND DLNr = " + dlnr));
            }
            if (prio.HasValue)
            {
                s["Prio"] = prio.Value;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Set_Mode_Einsp(decimal version, decimal fltId, decimal mode, decimal lidEinsp, decimal dlnr)
        {
            lock (Store.Lock) { SetSupplier(version, fltId, lidEinsp, dlnr, (short)mode, null); }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Set_Prio_Einsp(decimal version, decimal fltId, decimal prio, decimal lidEinsp, decimal dlnr)
        {
            lock (Store.Lock) { SetSupplier(version, fltId, lidEinsp, dlnr, null, (short)prio); }
        }

        private static void SetGenArt(decimal version, decimal fid, decimal lid, decimal dlnr, decimal gaLid, decimal gaNr, short? mode, short? prio)
        {
            Filter(fid);
            DataRow g = GenArtSetting(version, fid, lid, dlnr, gaLid, gaNr);
            if (g == null)
            {
                Tuple<short, object> inherited = SupplierMode(version, fid, lid, dlnr);
                g = Store.Table("TradeFilterGenArt").Rows.Add((int)fid, (short)version, (short)lid, (short)dlnr, (short)gaLid, (int)gaNr, inherited.Item1,
                    inherited.Item2 == null ? (short)1 : Convert.ToInt16(inherited.Item2));
            }
            if (mode.HasValue)
            {
                g["Mode"] = mode.Value;
                // As for a supplier: a new mode starts at priority 1.
                g["Prio"] = (short)1;
            }
            if (prio.HasValue)
            {
                g["Prio"] = prio.Value;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Set_Mode_GenArt(decimal version, decimal fltId, decimal mode, decimal einspLid, decimal einspNr, decimal genartLid, decimal genartNr)
        {
            lock (Store.Lock) { SetGenArt(version, fltId, einspLid, einspNr, genartLid, genartNr, (short)mode, null); }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Set_Prio_GenArt(decimal version, decimal fltId, decimal prio, decimal einspLid, decimal einspNr, decimal genartLid, decimal genartNr)
        {
            lock (Store.Lock) { SetGenArt(version, fltId, einspLid, einspNr, genartLid, genartNr, null, (short)prio); }
        }

        private static DataRow GenArtRow(object lid, object nr)
        {
            return Store.Table("GenArt").Rows.Find(new object[] { Convert.ToInt16(lid), Convert.ToInt32(nr) });
        }

        private static string GenArtBez(object lid, object nr, decimal sprache)
        {
            DataRow g = GenArtRow(lid, nr);
            return Text("GENART", Store.Key(lid, nr), sprache, g == null ? "" : (string)g["Bez"]);
        }

        /// <summary>The articles a supplier delivers in the version, with their mode in the filter.</summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Flt_GenArt(decimal version, decimal fltId, decimal einspLid, decimal einspNr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                Filter(fltId);
                DataSet ds = Set("genarts", "lid_genart", "genartnr", "ass_lid", "bez$", "baugru$", "modeid", "PRIO", "new", "artikel");
                foreach (DataRow d in Delivered(version, einspLid, einspNr))
                {
                    DataRow g = GenArtRow(d["GenArtLID"], d["GenArtNr"]);
                    Tuple<short, object> mode = GenArtMode(version, fltId, einspLid, einspNr, d["GenArtLID"], d["GenArtNr"]);
                    Row(ds.Tables[0], d["GenArtLID"], d["GenArtNr"], g == null ? d["GenArtLID"] : g["AssLID"], GenArtBez(d["GenArtLID"], d["GenArtNr"], sprache),
                        g == null ? null : g["Baugru"], mode.Item1, mode.Item2, IsNew(d, version), d["ArticleCount"]);
                }
                return ds;
            }
        }

        /// <summary>The suppliers of one article in the version, with the article's mode (modeid) and the supplier's (gen).</summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Flt_GenArt_Einsp(decimal version, decimal fltId, decimal genartLid, decimal genartNr)
        {
            lock (Store.Lock)
            {
                DataRow f = Filter(fltId);
                DataSet ds = Set("einsps", "lid", "lid_einsp", "dlnr", "atrcode", "bez$", "modeid", "PRIO", "gen", "new", "artikel");
                foreach (DataRow s in Suppliers(D(f["KID"]), version))
                {
                    DataRow d = Store.Table("DataSupplierGenArt").Rows.Find(new object[] { s["LID"], s["DLNr"], (short)version, (short)genartLid, (int)genartNr });
                    if (d == null)
                    {
                        continue;
                    }
                    Tuple<short, object> mode = GenArtMode(version, fltId, s["LID"], s["DLNr"], genartLid, genartNr);
                    // gen: the supplier's mode still applies to all its articles (DlgHandFlt warns before an article's own mode ends that).
                    Row(ds.Tables[0], s["LID"], s["LID"], s["DLNr"], s["DLNr"], s["Bez"], mode.Item1, mode.Item2, GeneralMode(version, fltId, s) == Mixed ? 0 : 1,
                        IsNew(d, version), d["ArticleCount"]);
                }
                return ds;
            }
        }

        /// <summary>
        /// The filter's articles (over all its suppliers): with bitmaskNew those new in the version,
        /// with bitmaskUnchanged those nobody has processed.
        /// </summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_All_Flt_GenArt(short version, decimal fltId, decimal userLid, decimal sprache, decimal? bitmaskNew, decimal? bitmaskUnchanged)
        {
            lock (Store.Lock)
            {
                DataRow f = Filter(fltId);
                DataSet ds = Set("genarts", "lid", "genartnr", "ass_lid", "bez$", "baugru$");
                HashSet<string> seen = new HashSet<string>();
                foreach (DataRow s in Suppliers(D(f["KID"]), version))
                {
                    foreach (DataRow d in Delivered(version, s["LID"], s["DLNr"]))
                    {
                        bool take = (bitmaskNew.HasValue && IsNew(d, version))
                            || (bitmaskUnchanged.HasValue && GenArtMode(version, fltId, s["LID"], s["DLNr"], d["GenArtLID"], d["GenArtNr"]).Item1 == (short)bitmaskUnchanged.Value);
                        if (take && seen.Add(Store.Key(d["GenArtLID"], d["GenArtNr"])))
                        {
                            DataRow g = GenArtRow(d["GenArtLID"], d["GenArtNr"]);
                            Row(ds.Tables[0], d["GenArtLID"], d["GenArtNr"], g == null ? d["GenArtLID"] : g["AssLID"], GenArtBez(d["GenArtLID"], d["GenArtNr"], sprache), g == null ? null : g["Baugru"]);
                        }
                    }
                }
                return ds;
            }
        }

        /// <summary>The suppliers set in any filter of the version.</summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_EinspInFlts(short version)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("einsps", "lid", "einspnr", "alias$", "bez$");
                HashSet<string> seen = new HashSet<string>();
                foreach (DataRow r in Store.Table("TradeFilterDataSupplier").Select("VersionID = " + version, "LID, DLNr"))
                {
                    DataRow s = Store.Table("DataSupplier").Rows.Find(new object[] { r["LID"], r["DLNr"] });
                    if (s != null && seen.Add(Store.Key(r["LID"], r["DLNr"])))
                    {
                        Row(ds.Tables[0], s["LID"], s["DLNr"], s["Matchcode"], s["Bez"]);
                    }
                }
                return ds;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_FltsHasEinsp(short version, decimal lid, decimal einspNr)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("flts", "lid", "einspnr", "fid", "kat$", "bez$");
                foreach (DataRow r in Store.Table("TradeFilterDataSupplier").Select("VersionID = " + version + " AND LID = " + lid + " AND DLNr = " + einspNr, "FID"))
                {
                    DataRow f = Store.Table("TradeFilter").Rows.Find(r["FID"]);
                    if (f != null)
                    {
                        Row(ds.Tables[0], lid, einspNr, f["FID"], CatalogBez(f["KID"]), f["Bez"]);
                    }
                }
                return ds;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_EinspFromFlt(short version, decimal fid, decimal lid, decimal einspNr)
        {
            lock (Store.Lock)
            {
                string where = "FID = " + fid + " AND VersionID = " + version + " AND LID = " + lid + " AND DLNr = " + einspNr;
                Delete(Store.Table("TradeFilterGenArt").Select(where));
                Delete(Store.Table("TradeFilterDataSupplier").Select(where));
            }
        }

        /// <summary>One row per supplier and article of the filter in the version with its mode.</summary>
        private static IEnumerable<Tuple<DataRow, DataRow, short, object>> Settings(decimal version, decimal fid)
        {
            DataRow f = Filter(fid);
            foreach (DataRow s in Suppliers(D(f["KID"]), version))
            {
                foreach (DataRow d in Delivered(version, s["LID"], s["DLNr"]))
                {
                    Tuple<short, object> mode = GenArtMode(version, fid, s["LID"], s["DLNr"], d["GenArtLID"], d["GenArtNr"]);
                    yield return Tuple.Create(s, d, mode.Item1, mode.Item2);
                }
            }
        }

        /// <summary>
        /// The filter as the CD export reads it: rows {lid_genart, genartnr, genart_cdate,
        /// tm_main_pool_id, tm_product_id, lid_einsp, einspnr, einsp_cdate, tm_dspool_id,
        /// tm_datasupplier_id, kkz, modeid} as a BinaryFormatter stream; processed articles only,
        /// kkz the mode's letter, by article, mode and priority (the export numbers the suppliers
        /// of an article and mode in this order).
        /// </summary>
        [WebMethod, SoapHeader("_Header")]
        public byte[] Get_Export(short version, decimal fltId)
        {
            lock (Store.Lock)
            {
                DataRow f = Filter(fltId);
                DataRow catalog = Store.Table("Catalog").Rows.Find(f["KID"]);
                DateTime date = catalog == null ? DateTime.Today : (DateTime)(IsNull(catalog["DateData"]) ? catalog["Deadline"] : catalog["DateData"]);
                return Binary(Settings(version, fltId).Where(t => t.Item3 != NotProcessed)
                    .OrderBy(t => (int)t.Item2["GenArtNr"]).ThenBy(t => t.Item3).ThenBy(t => t.Item4 == null ? 0 : Convert.ToInt32(t.Item4)).Select(t => new object[]
                {
                    (short)t.Item2["GenArtLID"], (int)t.Item2["GenArtNr"], date, (uint)(short)t.Item2["GenArtLID"], (uint)(int)t.Item2["GenArtNr"],
                    (short)t.Item1["LID"], (short)t.Item1["DLNr"], date, (uint)(short)t.Item1["LID"], (uint)(short)t.Item1["DLNr"], ModeNames[t.Item3], t.Item3,
                }));
            }
        }

        /// <summary>The four tables of the CSV export and the report: modes, genarts, einsps, flt.</summary>
        private static DataSet Report(IEnumerable<Tuple<DataRow, DataRow, short, object>> rows, decimal sprache, decimal sprNrApp)
        {
            DataSet ds = Set("modes", "modeid", "bez$");
            for (short m = 0; m < ModeNames.Length; m++)
            {
                Row(ds.Tables[0], m, Text("HANDFLTMODE", m.ToString(), sprNrApp, ModeNames[m]));
            }
            DataTable genarts = Add(ds, "genarts", "genart$", "bez$");
            DataTable einsps = Add(ds, "einsps", "einsp$", "alias$", "atrcode");
            DataTable flt = Add(ds, "flt", "einspnr", "einsp$", "genartnr", "genart$", "modeid", "prio");
            HashSet<string> seen = new HashSet<string>();
            foreach (Tuple<DataRow, DataRow, short, object> t in rows)
            {
                string einsp = Store.Key(t.Item1["LID"], t.Item1["DLNr"]);
                string genart = Store.Key(t.Item2["GenArtLID"], t.Item2["GenArtNr"]);
                if (seen.Add("E" + einsp))
                {
                    Row(einsps, einsp, IsNull(t.Item1["Matchcode"]) ? t.Item1["Bez"] : t.Item1["Matchcode"], t.Item1["DLNr"]);
                }
                if (seen.Add("G" + genart))
                {
                    Row(genarts, genart, GenArtBez(t.Item2["GenArtLID"], t.Item2["GenArtNr"], sprache));
                }
                Row(flt, t.Item1["DLNr"], einsp, t.Item2["GenArtNr"], genart, t.Item3, t.Item4 ?? 0);
            }
            return ds;
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_All(decimal vid, decimal fltId, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            lock (Store.Lock) { return Report(Settings(vid, fltId).ToList(), sprache, sprNrApp); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_New(decimal vid, decimal fltId, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            lock (Store.Lock) { return Report(Settings(vid, fltId).Where(t => IsNew(t.Item2, vid)).ToList(), sprache, sprNrApp); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_NotProcessed(decimal vid, decimal fltId, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            lock (Store.Lock) { return Report(Settings(vid, fltId).Where(t => t.Item3 == NotProcessed).ToList(), sprache, sprNrApp); }
        }

        /// <summary>The articles of the old version that the new one no longer delivers.</summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Deleted(decimal vid, decimal oldVid, decimal fltId, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            lock (Store.Lock)
            {
                return Report(Settings(oldVid, fltId).Where(t => Store.Table("DataSupplierGenArt").Rows.Find(new object[]
                    { t.Item2["LID"], t.Item2["DLNr"], (short)vid, t.Item2["GenArtLID"], t.Item2["GenArtNr"] }) == null).ToList(), sprache, sprNrApp);
            }
        }
    }
}
