// Stands in for the product's server: the data store every service reads and changes. It is held
// in memory while the server runs and loaded at start from the seed files in the application's
// seed folder (App_Data): seed.xml first, then any seed.*.xml in name order, each a plain DataSet
// XML file (<Store><Licensee><LID>1</LID>...</Licensee>...</Store>) read into the tables of
// StoreSchema. Nothing is written back: a restart begins from the seed again.
//
// Services take Store.Lock around every read-and-change, since requests run in parallel.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

namespace LanvoliaServer.Data
{
    public static class Store
    {
        private static DataSet data;

        public static readonly object Lock = new object();

        /// <summary>The tables; loaded by Load.</summary>
        public static DataSet Data
        {
            get
            {
                if (data == null)
                {
                    throw new InvalidOperationException("The store is not loaded.");
                }
                return data;
            }
        }

        public static DataTable Table(string name)
        {
            DataTable table = Data.Tables[name];
            if (table == null)
            {
                throw new ArgumentException("no table " + name);
            }
            return table;
        }

        /// <summary>Builds the tables and reads the seed files of the folder into them.</summary>
        public static void Load(string folder)
        {
            DataSet ds = new DataSet("Store");
            StoreSchema.Build(ds);
            foreach (MethodInfo method in typeof(Store).Assembly.GetTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .Where(m => m.IsDefined(typeof(StoreSchemaAttribute), false))
                .OrderBy(m => m.DeclaringType.FullName + "." + m.Name, StringComparer.Ordinal))
            {
                method.Invoke(null, new object[] { ds });
            }
            List<string> files = new List<string>();
            string main = Path.Combine(folder, "seed.xml");
            if (File.Exists(main))
            {
                files.Add(main);
            }
            files.AddRange(Directory.GetFiles(folder, "seed.*.xml").OrderBy(f => f, StringComparer.Ordinal));
            foreach (string file in files)
            {
                ReadSeed(ds, file);
            }
            ds.AcceptChanges();
            lock (Lock)
            {
                data = ds;
            }
        }

        private static void ReadSeed(DataSet ds, string file)
        {
            // Every element under a table element must name a column: a misspelt one would
            // otherwise be dropped without a word.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(file);
            foreach (System.Xml.XmlElement row in doc.DocumentElement.ChildNodes.OfType<System.Xml.XmlElement>())
            {
                DataTable table = ds.Tables[row.LocalName];
                if (table == null)
                {
                    throw new InvalidDataException(file + ": no table " + row.LocalName);
                }
                foreach (System.Xml.XmlElement cell in row.ChildNodes.OfType<System.Xml.XmlElement>())
                {
                    if (!table.Columns.Contains(cell.LocalName))
                    {
                        throw new InvalidDataException(file + ": no column " + row.LocalName + "." + cell.LocalName);
                    }
                }
            }
            ds.ReadXml(file, XmlReadMode.IgnoreSchema);
        }

        /// <summary>The next free number of an integer key column (largest + 1, or 1).</summary>
        public static int NextId(DataTable table, string column)
        {
            int max = 0;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row[column] != DBNull.Value)
                {
                    max = Math.Max(max, Convert.ToInt32(row[column]));
                }
            }
            return max + 1;
        }

        /// <summary>
        /// The name of a record in a language: its Translation row when there is one, else the
        /// given name (the record's own Bez).
        /// </summary>
        public static string Text(string kind, string key, short sprNr, string fallback)
        {
            DataRow row = Table("Translation").Rows.Find(new object[] { kind, key, sprNr });
            return row == null || row["Bez"] == DBNull.Value ? fallback : (string)row["Bez"];
        }

        /// <summary>The key of a record for Translation: its key values joined by '|'.</summary>
        public static string Key(params object[] values)
        {
            return string.Join("|", values.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>Sets (or with null removes) the name of a record in a language.</summary>
        public static void SetText(string kind, string key, short sprNr, string bez)
        {
            DataTable table = Table("Translation");
            DataRow row = table.Rows.Find(new object[] { kind, key, sprNr });
            if (bez == null)
            {
                if (row != null)
                {
                    table.Rows.Remove(row);
                }
                return;
            }
            if (row == null)
            {
                table.Rows.Add(kind, key, sprNr, bez);
            }
            else
            {
                row["Bez"] = bez;
            }
        }

        /// <summary>The value of an enum member stored by name in the seed (EModules, EAddOn, EKey ...).</summary>
        public static int EnumValue(Type enumType, string name)
        {
            return Convert.ToInt32(Enum.Parse(enumType, name, false), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
