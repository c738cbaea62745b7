// Stands in for the product's server: what the five old services (old/*.asmx) share. Their
// results are DataSets with numeric columns as decimal and flags as decimal 0/1 (as the client
// reads them), or, for the export, a BinaryFormatter stream of object[] rows. Names are kept per
// language in Translation (Store.Text); the record's own Bez stands in for a language without one.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using LanvoliaServer.Data;

namespace LanvoliaServer.Services.Old
{
    public static class OldData
    {
        /// <summary>Licensee of the master data and of the pool.</summary>
        public const short LID_TCD = 0;
        public const short LID_POOL = 9999;

        [StoreSchema]
        private static void Schema(DataSet ds)
        {
            // Quick starts (with their icon, a base64 image) and their use in trees; groups of trees.
            StoreSchema.Table(ds, "QuickStart", "QSID:short*", "LID:short", "Bez", "Img?");
            StoreSchema.Table(ds, "TreeQS", "TreeID:short*", "QSID:short*", "SortNr:short", "Bez?");
            StoreSchema.Table(ds, "TreeQSNode", "TreeID:short*", "QSID:short*", "Node:int*", "SortNr:short");
            StoreSchema.Table(ds, "TreeGroup", "TreeID:short*", "GrpID:int*", "Bez", "SortNr:short");
            StoreSchema.Table(ds, "TreeGroupNode", "TreeID:short*", "GrpID:int*", "Node:int*", "SortNr:short");
            // Master data of the export: countries, country groups, document types, export data kinds.
            StoreSchema.Table(ds, "Country", "LKZ*", "Bez", "ISO2?", "ISO3?", "ISONr:short?", "WKZ?", "Vorwahl?", "Verkehr?", "IsGroup:bool");
            StoreSchema.Table(ds, "CountryGroup", "LKZGrp*", "LKZ*");
            StoreSchema.Table(ds, "DocType", "DokuArtNr:short*", "Bez", "Extension?");
            StoreSchema.Table(ds, "ExportType", "ExpID:short*", "Bez");
        }

        /// <summary>
        /// A DataSet with one table; columns "name" are decimal, "name$" string, "name!" bool,
        /// "name#" byte[].
        /// </summary>
        public static DataSet Set(string table, params string[] columns)
        {
            DataSet ds = new DataSet("Result");
            Add(ds, table, columns);
            return ds;
        }

        public static DataTable Add(DataSet ds, string table, params string[] columns)
        {
            DataTable t = ds.Tables.Add(table);
            foreach (string c in columns)
            {
                char last = c[c.Length - 1];
                Type type = last == '$' ? typeof(string) : last == '!' ? typeof(bool) : last == '#' ? typeof(byte[]) : typeof(decimal);
                t.Columns.Add(type == typeof(decimal) ? c : c.Substring(0, c.Length - 1), type);
            }
            return t;
        }

        /// <summary>Adds a row; null stands for an empty cell, numbers become decimal.</summary>
        public static void Row(DataTable t, params object[] values)
        {
            object[] row = new object[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                object v = values[i];
                if (v == null || v == DBNull.Value)
                {
                    row[i] = DBNull.Value;
                }
                else if (t.Columns[i].DataType == typeof(decimal) && !(v is decimal))
                {
                    row[i] = Convert.ToDecimal(v is bool ? ((bool)v ? 1 : 0) : v);
                }
                else
                {
                    row[i] = v;
                }
            }
            t.Rows.Add(row);
        }

        /// <summary>SQL LIKE: % any run, _ one character, case ignored. An empty pattern matches all.</summary>
        public static bool Like(string value, string pattern)
        {
            if (string.IsNullOrEmpty(pattern))
            {
                return true;
            }
            string regex = "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(value ?? "", regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        public static bool Between(decimal value, decimal from, decimal to)
        {
            return value >= from && value <= to;
        }

        /// <summary>The rows as the client's Export.Add_ToTable reads them: BinaryFormatter of object[] of object[].</summary>
        public static byte[] Binary(IEnumerable<object[]> rows)
        {
            return Serialize(rows.ToArray());
        }

        public static byte[] Serialize(object value)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, value);
                return ms.ToArray();
            }
        }

        public static object Deserialize(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }

        /// <summary>The entries of an object[] argument (null gives none).</summary>
        public static IEnumerable<object[]> Entries(object[] values)
        {
            return (values ?? new object[0]).OfType<object[]>();
        }

        public static decimal D(object value)
        {
            return Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static bool IsNull(object value)
        {
            return value == null || value == DBNull.Value;
        }

        /// <summary>The licensees the user sees: master data, pool and the user's own.</summary>
        public static bool Visible(object lid, decimal userLid)
        {
            decimal l = D(lid);
            return l == LID_TCD || l == LID_POOL || l == userLid;
        }

        public static string LicenseeBez(object lid)
        {
            DataRow row = Store.Table("Licensee").Rows.Find(Convert.ToInt16(lid));
            return row == null ? Convert.ToString(lid) : (string)row["Bez"];
        }

        /// <summary>The name of a record in a language (its own Bez without a translation).</summary>
        public static string Text(string kind, string key, decimal sprache, string fallback)
        {
            return Store.Text(kind, key, (short)sprache, fallback);
        }

        /// <summary>
        /// One row per language: sprnr, sprache (the language's name in the application language),
        /// bez, substspr (set when the language has no text of its own and bez is the record's own).
        /// </summary>
        public static DataSet Trans(string kind, string key, string fallback, decimal sprNrApp)
        {
            DataSet ds = Set("trans", "sprnr", "sprache$", "bez$", "substspr");
            foreach (DataRow lang in Store.Table("Language").Select("", "SprNr"))
            {
                short spr = (short)lang["SprNr"];
                DataRow own = Store.Table("Translation").Rows.Find(new object[] { kind, key, spr });
                bool has = own != null && own["Bez"] != DBNull.Value;
                Row(ds.Tables[0], spr, Store.Text("LANGUAGE", key: spr.ToString(), sprNr: (short)sprNrApp, fallback: (string)lang["Bez"]),
                    has ? own["Bez"] : fallback, has ? null : (object)0);
            }
            return ds;
        }

        /// <summary>
        /// Saves rows {sprnr, bez|null} (null or empty removes the language's text) and returns
        /// the name in the user's language.
        /// </summary>
        public static string SaveTrans(object[][] trans, string kind, string key, decimal sprache, string fallback)
        {
            foreach (object[] t in trans ?? new object[0][])
            {
                string bez = t.Length > 1 ? t[1] as string : null;
                Store.SetText(kind, key, Convert.ToInt16(t[0]), string.IsNullOrEmpty(bez) ? null : bez);
            }
            return Text(kind, key, sprache, fallback);
        }

        /// <summary>Moves the texts of one record to another key (copies when keep is true).</summary>
        public static void CopyTexts(string kind, string fromKey, string toKey)
        {
            foreach (DataRow t in Store.Table("Translation").Select("Kind = '" + kind + "' AND Key = '" + fromKey.Replace("'", "''") + "'"))
            {
                Store.SetText(kind, toKey, (short)t["SprNr"], t["Bez"] as string);
            }
        }

        public static void DeleteTexts(string kind, string key)
        {
            foreach (DataRow t in Store.Table("Translation").Select("Kind = '" + kind + "' AND Key = '" + key.Replace("'", "''") + "'"))
            {
                t.Delete();
            }
            Store.Table("Translation").AcceptChanges();
        }

        /// <summary>Deletes the rows and makes the removal final (the store keeps no row states).</summary>
        public static void Delete(IEnumerable<DataRow> rows)
        {
            DataTable table = null;
            foreach (DataRow row in rows.ToList())
            {
                table = row.Table;
                row.Delete();
            }
            if (table != null)
            {
                table.AcceptChanges();
            }
        }

        public static string Filter(string column, object value)
        {
            return value is string ? column + " = '" + ((string)value).Replace("'", "''") + "'" : column + " = " + Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Rows of a table matching column = value pairs.</summary>
        public static DataRow[] Where(string table, params object[] columnValues)
        {
            List<string> parts = new List<string>();
            for (int i = 0; i < columnValues.Length; i += 2)
            {
                parts.Add(Filter((string)columnValues[i], columnValues[i + 1]));
            }
            return Store.Table(table).Select(string.Join(" AND ", parts));
        }
    }
}
