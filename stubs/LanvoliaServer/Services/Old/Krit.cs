// Stands in for the product's server: the criteria service (old/krit.asmx): search criteria and
// key tables by name pattern or number range, copy/create/save/delete criteria, key tables and
// their keys, names per language (Translation kinds KRIT, KEYVAL, ABK, UNIT).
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
using KritInfo = LanvoliaServer.Services.Old.Types.Krit;
using LanvoliaServer.Services.Old.Types;

namespace LanvoliaServer.Services.Old.Types
{
    /// <summary>A criterion on the wire (the client's LANVOLIA.Program.Service.Krit.Krit).</summary>
    [XmlType(Namespace = StandIn.Namespace)]
    public class Krit
    {
        public decimal LID { get; set; }
        public decimal KritNr { get; set; }
        public string LID_Bez { get; set; }
        public string Bez { get; set; }
        public string Typ { get; set; }
        public decimal TabLID { get; set; }
        public decimal TabNr { get; set; }
        public string Tab_Bez { get; set; }
        public decimal AbkNr { get; set; }
        public decimal UnitNr { get; set; }
    }

    [XmlType(Namespace = StandIn.Namespace)]
    public class Keytable
    {
        public decimal LID { get; set; }
        public string LID_Bez { get; set; }
        public decimal TabNr { get; set; }
        public string Name { get; set; }
        public string Typ { get; set; }
    }

    [XmlType(Namespace = StandIn.Namespace)]
    public class Keyvalue
    {
        public decimal LID { get; set; }
        public decimal TabNr { get; set; }
        public string Typ { get; set; }
        public string Key { get; set; }
        public string Bez { get; set; }
    }
}

namespace LanvoliaServer.Services.Old
{
    [WebService(Namespace = StandIn.Namespace)]
    public class Krit : ManagedWebService
    {
        [WebMethod, SoapHeader("_Header")]
        public void Init()
        {
        }

        private static DataRow Existing(decimal lid, decimal kritNr)
        {
            DataRow row = Store.Table("Criterion").Rows.Find(new object[] { (short)lid, (short)kritNr });
            if (row == null)
            {
                throw new SoapException("no criterion " + lid + "/" + kritNr, SoapException.ClientFaultCode);
            }
            return row;
        }

        private static string KritBez(DataRow k, decimal sprache)
        {
            return Text("KRIT", Store.Key(k["LID"], k["KritNr"]), sprache, (string)k["Bez"]);
        }

        private static string KeyBez(DataRow v, decimal sprache)
        {
            return Text("KEYVAL", Store.Key(v["LID"], v["TabNr"], v["Key"]), sprache, (string)v["Bez"]);
        }

        private static IEnumerable<DataRow> Criteria(decimal userLid, bool keysOnly)
        {
            return Store.Table("Criterion").Select("", "KritNr, LID").Where(k => Visible(k["LID"], userLid) && (!keysOnly || !IsNull(k["TabNr"])));
        }

        private static IEnumerable<DataRow> KeysOf(DataRow krit)
        {
            return IsNull(krit["TabNr"]) ? new DataRow[0] : Store.Table("KeyValue").Select("LID = " + krit["TabLID"] + " AND TabNr = " + krit["TabNr"], "Key");
        }

        /// <summary>Tables "krits" (the criteria found) and "keys" (the keys found, with their criterion; ass_lid is the key's licensee, by which the search grids filter and pick the icon).</summary>
        private static DataSet Result(IEnumerable<DataRow> krits, IEnumerable<Tuple<DataRow, DataRow>> keys, decimal sprache)
        {
            DataSet ds = Set("krits", "lid", "kritnr", "bez$", "ass_lid", "typ$", "tab_lid", "tabnr", "abknr", "unitnr");
            foreach (DataRow k in krits)
            {
                Row(ds.Tables[0], k["LID"], k["KritNr"], KritBez(k, sprache), k["LID"], k["Typ"], k["TabLID"], k["TabNr"], k["AbkNr"], k["UnitNr"]);
            }
            DataTable t = Add(ds, "keys", "lid", "kritnr", "krit_bez$", "ass_lid", "tab_lid", "tabnr", "key$", "bez$");
            foreach (Tuple<DataRow, DataRow> kv in keys)
            {
                Row(t, kv.Item1["LID"], kv.Item1["KritNr"], KritBez(kv.Item1, sprache), kv.Item2["LID"], kv.Item2["LID"], kv.Item2["TabNr"], kv.Item2["Key"], KeyBez(kv.Item2, sprache));
            }
            return ds;
        }

        private static IEnumerable<Tuple<DataRow, DataRow>> Keys(IEnumerable<DataRow> krits, Func<DataRow, bool> match)
        {
            return krits.SelectMany(k => KeysOf(k).Where(match).Select(v => Tuple.Create(k, v))).ToList();
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Search_All_Bez(string pattern, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                List<DataRow> all = Criteria(userLid, false).ToList();
                return Result(all.Where(k => Like(KritBez(k, sprache), pattern)), Keys(all, v => Like(KeyBez(v, sprache), pattern)), sprache);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Search_Key_Bez(string pattern, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                List<DataRow> keyed = Criteria(userLid, true).ToList();
                return Result(keyed.Where(k => Like(KritBez(k, sprache), pattern)), Keys(keyed, v => Like(KeyBez(v, sprache), pattern)), sprache);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Search_All_No(decimal from, decimal to, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                List<DataRow> found = Criteria(userLid, false).Where(k => Between((short)k["KritNr"], from, to)).ToList();
                return Result(found, Keys(found, v => true), sprache);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Search_Key_No(decimal from, decimal to, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                List<DataRow> found = Criteria(userLid, true).Where(k => Between((short)k["KritNr"], from, to)).ToList();
                return Result(found, Keys(found, v => true), sprache);
            }
        }

        private static DataSet Tabs(Func<DataRow, bool> match)
        {
            DataSet ds = Set("tabs", "lid", "tabnr", "bez$", "typ$", "ass_lid");
            foreach (DataRow t in Store.Table("KeyTable").Select("", "TabNr, LID").Where(match))
            {
                Row(ds.Tables[0], t["LID"], t["TabNr"], t["Name"], t["Typ"], t["LID"]);
            }
            return ds;
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Search_Tab_Bez(string pattern)
        {
            lock (Store.Lock) { return Tabs(t => Like((string)t["Name"], pattern)); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Search_Tab_No(decimal from, decimal to)
        {
            lock (Store.Lock) { return Tabs(t => Between((short)t["TabNr"], from, to)); }
        }

        private static short NextKritNr()
        {
            return (short)Store.NextId(Store.Table("Criterion"), "KritNr");
        }

        /// <summary>Copies a criterion into another licensee (the pool) under a new number; returns it.</summary>
        [WebMethod, SoapHeader("_Header")]
        public decimal Copy_Krit(decimal targetLid, decimal lid, decimal kritNr)
        {
            lock (Store.Lock)
            {
                DataRow source = Existing(lid, kritNr);
                DataRow copy = source.Table.NewRow();
                copy.ItemArray = source.ItemArray;
                copy["LID"] = (short)targetLid;
                copy["KritNr"] = NextKritNr();
                source.Table.Rows.Add(copy);
                CopyTexts("KRIT", Store.Key(source["LID"], source["KritNr"]), Store.Key(copy["LID"], copy["KritNr"]));
                return D(copy["KritNr"]);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_Krit(decimal lid, decimal kritNr)
        {
            lock (Store.Lock)
            {
                DataRow row = Existing(lid, kritNr);
                string used = "KritLID = " + lid + " AND KritNr = " + kritNr;
                Delete(Store.Table("GenArtCriterion").Select(used));
                Delete(Store.Table("TreeNodeCriterion").Select(used));
                DeleteTexts("KRIT", Store.Key(row["LID"], row["KritNr"]));
                Delete(new[] { row });
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public KritInfo Get_Info_Krit(decimal lid, decimal kritNr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataRow k = Existing(lid, kritNr);
                DataRow tab = IsNull(k["TabNr"]) ? null : Store.Table("KeyTable").Rows.Find(new object[] { k["TabLID"], k["TabNr"] });
                return new KritInfo
                {
                    LID = D(k["LID"]),
                    KritNr = D(k["KritNr"]),
                    LID_Bez = LicenseeBez(k["LID"]),
                    Bez = KritBez(k, sprache),
                    Typ = (string)k["Typ"],
                    TabLID = IsNull(k["TabLID"]) ? 0 : D(k["TabLID"]),
                    TabNr = IsNull(k["TabNr"]) ? 0 : D(k["TabNr"]),
                    Tab_Bez = tab == null ? null : (string)tab["Name"],
                    AbkNr = IsNull(k["AbkNr"]) ? 0 : D(k["AbkNr"]),
                    UnitNr = IsNull(k["UnitNr"]) ? 0 : D(k["UnitNr"]),
                };
            }
        }

        private static void Fill(DataRow row, KritInfo krit)
        {
            row["Typ"] = krit.Typ ?? "A";
            row["TabLID"] = krit.TabNr > 0 ? (object)(short)krit.TabLID : DBNull.Value;
            row["TabNr"] = krit.TabNr > 0 ? (object)(short)krit.TabNr : DBNull.Value;
            row["AbkNr"] = krit.AbkNr > 0 ? (object)(int)krit.AbkNr : DBNull.Value;
            row["UnitNr"] = krit.UnitNr > 0 ? (object)(int)krit.UnitNr : DBNull.Value;
        }

        [WebMethod, SoapHeader("_Header")]
        public decimal Create_Krit(KritInfo krit, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataTable table = Store.Table("Criterion");
                DataRow row = table.NewRow();
                row["LID"] = (short)krit.LID;
                row["KritNr"] = NextKritNr();
                row["Bez"] = krit.Bez ?? "";
                Fill(row, krit);
                table.Rows.Add(row);
                Store.SetText("KRIT", Store.Key(row["LID"], row["KritNr"]), (short)sprache, krit.Bez);
                return D(row["KritNr"]);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Save_Krit(KritInfo krit, decimal sprache, bool delTrans)
        {
            lock (Store.Lock)
            {
                DataRow row = Existing(krit.LID, krit.KritNr);
                Fill(row, krit);
                string key = Store.Key(row["LID"], row["KritNr"]);
                if (delTrans)
                {
                    DeleteTexts("KRIT", key);
                    row["Bez"] = krit.Bez ?? "";
                }
                Store.SetText("KRIT", key, (short)sprache, krit.Bez);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public decimal Create_Tab(decimal lid, string bez)
        {
            lock (Store.Lock)
            {
                DataTable table = Store.Table("KeyTable");
                short nr = (short)Store.NextId(table, "TabNr");
                table.Rows.Add((short)lid, nr, bez ?? "", "A");
                return nr;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public Keytable Get_Info_Tab(decimal tabLid, decimal tabNr)
        {
            lock (Store.Lock)
            {
                DataRow t = Store.Table("KeyTable").Rows.Find(new object[] { (short)tabLid, (short)tabNr });
                if (t == null)
                {
                    throw new SoapException("no key table " + tabLid + "/" + tabNr, SoapException.ClientFaultCode);
                }
                return new Keytable { LID = D(t["LID"]), LID_Bez = LicenseeBez(t["LID"]), TabNr = D(t["TabNr"]), Name = (string)t["Name"], Typ = (string)t["Typ"] };
            }
        }

        private static DataSet KeyRows(IEnumerable<Tuple<DataRow, DataRow>> keys, decimal sprache)
        {
            DataSet ds = Set("keys", "krit_lid", "kritnr", "tab_lid", "tabnr", "key$", "bez$");
            foreach (Tuple<DataRow, DataRow> kv in keys)
            {
                Row(ds.Tables[0], kv.Item1 == null ? null : kv.Item1["LID"], kv.Item1 == null ? null : kv.Item1["KritNr"], kv.Item2["LID"], kv.Item2["TabNr"], kv.Item2["Key"], KeyBez(kv.Item2, sprache));
            }
            return ds;
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Keys(decimal tabLid, decimal tabNr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                return KeyRows(Store.Table("KeyValue").Select("LID = " + tabLid + " AND TabNr = " + tabNr, "Key").Select(v => Tuple.Create((DataRow)null, v)), sprache);
            }
        }

        /// <summary>The keys of the criterion's table and of the user's own tables of the same name (its add-on keys).</summary>
        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Keys_by_Krit_incl_AddOn(decimal lid, decimal kritNr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataRow k = Existing(lid, kritNr);
                List<Tuple<DataRow, DataRow>> keys = KeysOf(k).Select(v => Tuple.Create(k, v)).ToList();
                DataRow tab = IsNull(k["TabNr"]) ? null : Store.Table("KeyTable").Rows.Find(new object[] { k["TabLID"], k["TabNr"] });
                if (tab != null)
                {
                    foreach (DataRow addOn in Store.Table("KeyTable").Select("LID = " + userLid + " AND TabNr <> " + tab["TabNr"]).Where(t => (string)t["Name"] == (string)tab["Name"]))
                    {
                        keys.AddRange(Store.Table("KeyValue").Select("LID = " + addOn["LID"] + " AND TabNr = " + addOn["TabNr"], "Key").Select(v => Tuple.Create(k, v)));
                    }
                }
                return KeyRows(keys, sprache);
            }
        }

        private static DataRow KeyValue(Keyvalue keyval)
        {
            DataRow row = Store.Table("KeyValue").Rows.Find(new object[] { (short)keyval.LID, (short)keyval.TabNr, keyval.Key ?? "" });
            if (row == null)
            {
                throw new SoapException("no key " + keyval.Key, SoapException.ClientFaultCode);
            }
            return row;
        }

        /// <summary>Adds a key (without one, the next free number); returns the key.</summary>
        [WebMethod, SoapHeader("_Header")]
        public string Create_KeyVal(Keyvalue keyval, decimal sprache)
        {
            lock (Store.Lock)
            {
                DataTable table = Store.Table("KeyValue");
                DataRow[] keys = table.Select("LID = " + keyval.LID + " AND TabNr = " + keyval.TabNr);
                string key = keyval.Key;
                if (string.IsNullOrEmpty(key))
                {
                    int n;
                    key = (keys.Select(r => int.TryParse((string)r["Key"], out n) ? n : 0).DefaultIfEmpty(0).Max() + 1).ToString();
                }
                if (table.Rows.Find(new object[] { (short)keyval.LID, (short)keyval.TabNr, key }) != null)
                {
                    throw new SoapException("key " + key + " exists", SoapException.ClientFaultCode);
                }
                table.Rows.Add((short)keyval.LID, (short)keyval.TabNr, key, keyval.Bez ?? "");
                Store.SetText("KEYVAL", Store.Key((short)keyval.LID, (short)keyval.TabNr, key), (short)sprache, keyval.Bez);
                return key;
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Save_KeyVal(Keyvalue keyval, decimal sprache, bool delTrans)
        {
            lock (Store.Lock)
            {
                DataRow row = KeyValue(keyval);
                string key = Store.Key(row["LID"], row["TabNr"], row["Key"]);
                if (delTrans)
                {
                    DeleteTexts("KEYVAL", key);
                    row["Bez"] = keyval.Bez ?? "";
                }
                Store.SetText("KEYVAL", key, (short)sprache, keyval.Bez);
            }
        }

        [WebMethod, SoapHeader("_Header")]
        public void Delete_KeyVal(Keyvalue keyval)
        {
            lock (Store.Lock)
            {
                DataRow row = KeyValue(keyval);
                DeleteTexts("KEYVAL", Store.Key(row["LID"], row["TabNr"], row["Key"]));
                Delete(new[] { row });
            }
        }

        private static string Name(string table, decimal nr)
        {
            DataRow row = Store.Table(table).Rows.Find((int)nr);
            return row == null ? "" : (string)row["Bez"];
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Bez_Krit_Trans(decimal lid, decimal kritNr, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            lock (Store.Lock) { return Trans("KRIT", Store.Key(lid, kritNr), (string)Existing(lid, kritNr)["Bez"], sprNrApp); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Bez_KeyVal_Trans(decimal tabLid, decimal tabNr, string key, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            lock (Store.Lock) { return Trans("KEYVAL", Store.Key(tabLid, tabNr, key), (string)KeyValue(new Keyvalue { LID = tabLid, TabNr = tabNr, Key = key })["Bez"], sprNrApp); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Bez_ABK_Trans(decimal nr, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            lock (Store.Lock) { return Trans("ABK", Convert.ToString(nr), Name("Abbreviation", nr), sprNrApp); }
        }

        [WebMethod, SoapHeader("_Header")]
        public DataSet Get_Bez_Unit_Trans(decimal nr, decimal userLid, decimal sprache, decimal sprNrApp)
        {
            lock (Store.Lock) { return Trans("UNIT", Convert.ToString(nr), Name("Unit", nr), sprNrApp); }
        }

        [WebMethod, SoapHeader("_Header")]
        public string Save_Trans_Krit(object[][] trans, decimal lid, decimal kritNr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock) { return SaveTrans(trans, "KRIT", Store.Key(lid, kritNr), sprache, (string)Existing(lid, kritNr)["Bez"]); }
        }

        [WebMethod, SoapHeader("_Header")]
        public string Save_Trans_KeyVal(object[][] trans, decimal tabLid, decimal tabNr, string key, decimal userLid, decimal sprache)
        {
            lock (Store.Lock) { return SaveTrans(trans, "KEYVAL", Store.Key(tabLid, tabNr, key), sprache, (string)KeyValue(new Keyvalue { LID = tabLid, TabNr = tabNr, Key = key })["Bez"]); }
        }

        [WebMethod, SoapHeader("_Header")]
        public string Save_Trans_ABK(object[][] trans, decimal nr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock) { return SaveTrans(trans, "ABK", Convert.ToString(nr), sprache, Name("Abbreviation", nr)); }
        }

        [WebMethod, SoapHeader("_Header")]
        public string Save_Trans_Unit(object[][] trans, decimal nr, decimal userLid, decimal sprache)
        {
            lock (Store.Lock) { return SaveTrans(trans, "UNIT", Convert.ToString(nr), sprache, Name("Unit", nr)); }
        }
    }
}
