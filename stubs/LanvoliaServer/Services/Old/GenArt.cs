// Stands in for the product's server: the generic article service (old/genart.asmx): search by
// name pattern or number range (all, in a tree, in a trade filter), create/save/delete, synonyms,
// names per language, criteria, the licensee's list of articles not to export.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using LanvoliaServer.Data;
using MILATIA.Web.Services;
using static LanvoliaServer.Services.Old.OldData;
using GenArtInfo = LanvoliaServer.Services.Old.Types.GenArt;

namespace LanvoliaServer.Services.Old.Types
{
    /// <summary>A generic article on the wire (the client's LANVOLIA.Program.Service.GenArt.GenArt).</summary>
    [XmlType(Namespace = StandIn.Namespace)]
    public class GenArt
    {
        public decimal LID { get; set; }
        public decimal Ass_LID { get; set; }
        public decimal GenArtNr { get; set; }
        public string LID_Bez { get; set; }
        public string Bez { get; set; }
        public string NormBez { get; set; }
        public string Baugru { get; set; }
        public decimal Verw { get; set; }
        public bool PKW { get; set; }
        public bool NKW { get; set; }
        public bool Motor { get; set; }
        public bool Motorrad { get; set; }
        public bool Uni { get; set; }
        public bool FzgUnAb { get; set; }
        public bool Achse { get; set; }
    }
}

namespace LanvoliaServer.Services.Old
{
    [WebService(Namespace = StandIn.Namespace)]
    public class GenArt : ManagedWebService
    {
        [WebMethod, SoapHeader("_Header")]
        public void Init()
        {
        }

        private static string Key(object lid, object nr) { return Store.Key(lid, nr); }

        private static DataRow Find(decimal lid, decimal nr)
        {
            return Store.Table("GenArt").Rows.Find(new object[] { (short)lid, (int)nr });
        }

        private static DataRow Existing(decimal lid, decimal nr)
        {
            DataRow row = Find(lid, nr);
            if (row == null)
            {
                throw new SoapException("no generic article " + lid + "/" + nr, SoapException.ClientFaultCode);
            }
            return row;
        }

        /// <summary>The result table "genarts" of the searches, in the user's language.</summary>
        private static DataSet GenArts(IEnumerable<DataRow> rows, decimal userLid, decimal sprache)
        {
            DataSet ds = Set("genarts", "lid", "genartnr", "ass_lid", "bez$", "baugru$", "pkw!", "nkw!", "mot!", "uni!", "achse!", "motorrad!", "must_exp!");
            foreach (DataRow g in rows.Where(r => Visible(r["LID"], userLid)).OrderBy(r => (int)r["GenArtNr"]).ThenBy(r => (short)r["LID"]))
            {
                bool noExport = Store.Table("GenArtNoExport").Rows.Find(new object[] { (short)userLid, g["LID"], g["GenArtNr"] }) != null;
                Row(ds.Tables[0], g["LID"], g["GenArtNr"], g["AssLID"], Text("GENART", Key(g["LID"], g["GenArtNr"]), sprache, (string)g["Bez"]), g["Baugru"] as string,
                    g["PKW"], g["NKW"], g["Motor"], g["Uni"], g["Achse"], g["Motorrad"], !noExport);
            }
            return ds;
        }

        private static Func<DataRow, bool> ByName(string pattern, decimal sprache)
        {
            return g => Like(Text("GENART", Key(g["LID"], g["GenArtNr"]), sprache, (string)g["Bez"]), pattern);
        }

        private static Func<DataRow, bool> ByNumber(decimal from, decimal to)
        {
            return g => Between((int)g["GenArtNr"], from, to);
        }

        private static IEnumerable<DataRow> All() { return Store.Table("GenArt").Rows.Cast<DataRow>(); }

        /// <summary>The articles the filter's catalogue suppliers deliver in the version, whether the filter sets them itself or not.</summary>
        private static IEnumerable<DataRow> InFilter(short version, decimal fltId)
        {
            HashSet<string> keys = new HashSet<string>(HandFlt.Suppliers(D(HandFlt.Filter(fltId)["KID"]), version).SelectMany(s => HandFlt.Delivered(version, s["LID"], s["DLNr"])).Select(r => Key(r["GenArtLID"], r["GenArtNr"])));
            return All().Where(g => keys.Contains(Key(g["LID"], g["GenArtNr"])));
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Search_AllGenArt_Bez(decimal userLid, decimal sprache, string pattern, bool variants)
        {
            lock (Store.Lock) { return GenArts(All().Where(ByName(pattern, sprache)), userLid, sprache); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Search_AllGenArt_Nr(decimal userLid, decimal sprache, decimal from, decimal to, bool variants)
        {
            lock (Store.Lock) { return GenArts(All().Where(ByNumber(from, to)), userLid, sprache); }
        }

        /// <summary>
        /// The articles the search tree editor offers for a tree: all the user sees, since articles
        /// come into a tree only from this search (the editor marks those already under the node).
        /// </summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Search_TreeGenArt_Bez(decimal tree, decimal userLid, decimal sprache, bool processVariants, string pattern)
        {
            lock (Store.Lock) { return GenArts(All().Where(ByName(pattern, sprache)), userLid, sprache); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Search_TreeGenArt_Nr(decimal tree, decimal userLid, decimal sprache, bool processVariants, decimal from, decimal to)
        {
            lock (Store.Lock) { return GenArts(All().Where(ByNumber(from, to)), userLid, sprache); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Search_FltGenArt_Bez(short version, decimal fltId, decimal userLid, decimal sprache, string pattern)
        {
            lock (Store.Lock) { return GenArts(InFilter(version, fltId).Where(ByName(pattern, sprache)), userLid, sprache); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Search_FltGenArt_Nr(short version, decimal fltId, decimal userLid, decimal sprache, decimal from, decimal to)
        {
            lock (Store.Lock) { return GenArts(InFilter(version, fltId).Where(ByNumber(from, to)), userLid, sprache); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_GenArt_NoExp(decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                HashSet<string> keys = new HashSet<string>(Store.Table("GenArtNoExport").Select("LID = " + userLid).Select(r => Key(r["GenArtLID"], r["GenArtNr"])));
                return GenArts(All().Where(g => keys.Contains(Key(g["LID"], g["GenArtNr"]))), userLid, sprache);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Add_GenArt_NoExp(decimal userLid, decimal lid, decimal genartNr)
        {
            lock (Store.Lock)
            {
                object[] key = { (short)userLid, (short)lid, (int)genartNr };
                if (Store.Table("GenArtNoExport").Rows.Find(key) == null)
                {
                    Store.Table("GenArtNoExport").Rows.Add(key);
                }
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Del_GenArt_NoExp(decimal userLid, decimal lid, decimal genartNr)
        {
            lock (Store.Lock)
            {
                DataRow row = Store.Table("GenArtNoExport").Rows.Find(new object[] { (short)userLid, (short)lid, (int)genartNr });
                if (row != null)
                {
                    OldData.Delete(new[] { row });
                }
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Assign_GenArt_LID(decimal lid, decimal genartNr, decimal newAssLid)
        {
            lock (Store.Lock) { Existing(lid, genartNr)["AssLID"] = (short)newAssLid; }
        }

        private static void Fill(DataRow row, GenArtInfo g)
        {
            row["AssLID"] = (short)g.Ass_LID;
            row["NormBez"] = (object)g.NormBez ?? DBNull.Value;
            if (g.Baugru != null)
            {
                row["Baugru"] = g.Baugru;
            }
            row["PKW"] = g.PKW;
            row["NKW"] = g.NKW;
            row["Motor"] = g.Motor;
            row["Motorrad"] = g.Motorrad;
            row["Uni"] = g.Uni;
            row["FzgUnAb"] = g.FzgUnAb;
            row["Achse"] = g.Achse;
        }

        /// <summary>Creates an article under the next free number; returns it.</summary>
        [WebMethod, SoapHeader("_Header")]
        public decimal Create_GenArt(GenArtInfo genArt, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataTable table = Store.Table("GenArt");
                int nr = Store.NextId(table, "GenArtNr");
                DataRow row = table.NewRow();
                row["LID"] = (short)genArt.LID;
                row["GenArtNr"] = nr;
                row["Bez"] = genArt.Bez ?? "";
                row["Verw"] = (short)genArt.Verw;
                Fill(row, genArt);
                table.Rows.Add(row);
                Store.SetText("GENART", Key(row["LID"], nr), (short)sprache, genArt.Bez);
                return nr;
            }
        }

        /// <summary>Saves an article; its name goes to the given language, and with delTrans the other languages' names are dropped.</summary>
        [WebMethod, SoapHeader("_Header")]
        public void Save_GenArt(GenArtInfo genArt, decimal sprache, bool delTrans)
        {
            lock (Store.Lock)
            {
                DataRow row = Existing(genArt.LID, genArt.GenArtNr);
                Fill(row, genArt);
                string key = Key(row["LID"], row["GenArtNr"]);
                if (delTrans)
                {
                    DeleteTexts("GENART", key);
                    row["Bez"] = genArt.Bez ?? "";
                }
                Store.SetText("GENART", key, (short)sprache, genArt.Bez);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public GenArtInfo Get_Info(decimal lid, decimal genartNr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataRow g = Existing(lid, genartNr);
                return new GenArtInfo
                {
                    LID = D(g["LID"]),
                    Ass_LID = D(g["AssLID"]),
                    GenArtNr = D(g["GenArtNr"]),
                    LID_Bez = LicenseeBez(g["LID"]),
                    Bez = Text("GENART", Key(g["LID"], g["GenArtNr"]), sprache, (string)g["Bez"]),
                    NormBez = g["NormBez"] as string,
                    Baugru = g["Baugru"] as string,
                    Verw = D(g["Verw"]),
                    PKW = (bool)g["PKW"],
                    NKW = (bool)g["NKW"],
                    Motor = (bool)g["Motor"],
                    Motorrad = (bool)g["Motorrad"],
                    Uni = (bool)g["Uni"],
                    FzgUnAb = (bool)g["FzgUnAb"],
                    Achse = (bool)g["Achse"],
                };
            }
        }

        /// <summary>Deletes an article with its synonyms, criteria, texts and places in trees.</summary>
        [WebMethod, SoapHeader("_Header")]
        public void Delete(decimal lid, decimal genartNr)
        {
            lock (Store.Lock)
            {
                DataRow row = Existing(lid, genartNr);
                string own = "LID = " + lid + " AND GenArtNr = " + genartNr;
                string used = "GenArtLID = " + lid + " AND GenArtNr = " + genartNr;
                OldData.Delete(Store.Table("GenArtSynonym").Select(own));
                OldData.Delete(Store.Table("GenArtCriterion").Select(own));
                OldData.Delete(Store.Table("GenArtNoExport").Select(used));
                OldData.Delete(Store.Table("TreeNodeCriterion").Select(used));
                OldData.Delete(Store.Table("TreeNodeGenArt").Select(used));
                DeleteTexts("GENART", Key(row["LID"], row["GenArtNr"]));
                OldData.Delete(new[] { row });
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Syn(decimal lid, decimal genartNr, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataSet ds = Set("syn", "syn_lid", "lfdnr", "bez$");
                foreach (DataRow s in Store.Table("GenArtSynonym").Select("LID = " + lid + " AND GenArtNr = " + genartNr + " AND SprNr = " + sprache, "LfdNr"))
                {
                    Row(ds.Tables[0], s["LID"], s["LfdNr"], s["Bez"]);
                }
                return ds;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public decimal Create_Syn(decimal lid, decimal genartNr, string bez, decimal sprache)
        {
            lock (Store.Lock)
            {
                Existing(lid, genartNr);
                DataTable table = Store.Table("GenArtSynonym");
                short nr = (short)(table.Select("LID = " + lid + " AND GenArtNr = " + genartNr).Select(r => (int)(short)r["LfdNr"]).DefaultIfEmpty(0).Max() + 1);
                table.Rows.Add((short)lid, (int)genartNr, nr, (short)sprache, bez ?? "");
                return nr;
            }
        }

        private static DataRow Synonym(decimal lid, decimal genartNr, decimal lfdNr)
        {
            DataRow row = Store.Table("GenArtSynonym").Rows.Find(new object[] { (short)lid, (int)genartNr, (short)lfdNr });
            if (row == null)
            {
                throw new SoapException("no synonym " + lfdNr, SoapException.ClientFaultCode);
            }
            return row;
        }

        [WebMethod, SoapHeader("_Header")]
        public void Save_Syn(decimal lid, decimal genartNr, decimal lfdNr, string bez)
        {
            lock (Store.Lock) { Synonym(lid, genartNr, lfdNr)["Bez"] = bez ?? ""; }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_Syn(decimal lid, decimal genartNr, decimal lfdNr)
        {
            lock (Store.Lock) { OldData.Delete(new[] { Synonym(lid, genartNr, lfdNr) }); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Bez_Trans(decimal lid, decimal genartNr, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            lock (Store.Lock) { return Trans("GENART", Key(lid, genartNr), (string)Existing(lid, genartNr)["Bez"], sprNrApp); }
        }

        [WebMethod, SoapHeader("_Header")]
        public string Save_Trans(object[][] trans, decimal lid, decimal genartNr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock) { return SaveTrans(trans, "GENART", Key(lid, genartNr), sprache, (string)Existing(lid, genartNr)["Bez"]); }
        }

        private static DataSet Krits(decimal lid, decimal genartNr, decimal sprache, bool mandatoryOnly)
        {
            DataSet ds = Set("krits", "krit_lid", "kritnr", "bez$");
            foreach (DataRow c in Store.Table("GenArtCriterion").Select("LID = " + lid + " AND GenArtNr = " + genartNr, "KritNr"))
            {
                if (mandatoryOnly && !(bool)c["Mandatory"])
                {
                    continue;
                }
                DataRow k = Store.Table("Criterion").Rows.Find(new object[] { c["KritLID"], c["KritNr"] });
                Row(ds.Tables[0], c["KritLID"], c["KritNr"], k == null ? "" : Text("KRIT", Key(c["KritLID"], c["KritNr"]), sprache, (string)k["Bez"]));
            }
            return ds;
        }

        /// <summary>The criteria an article must carry.</summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_PfKrit(decimal lid, decimal genartNr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock) { return Krits(lid, genartNr, sprache, true); }
        }

        /// <summary>All criteria defined for an article.</summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_DefKrit(decimal lid, decimal genartNr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock) { return Krits(lid, genartNr, sprache, false); }
        }
    }
}
