// Stands in for the product's server: the base of the services the DataModule calls. Every web
// method runs its implementation here: under the store's lock, with the session of the call, and
// with the outcome wrapped into a Result (an expected failure becomes its code and message, any
// other exception Unknown_Error with a log id).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LANVOLIA.V2.Datatypes.Response;
using LanvoliaServer.Data;
using MILATIA.Enums;
using MILATIA.Web.Services;

namespace LanvoliaServer.Services
{
    /// <summary>An expected failure of an operation, carried to the client as the result's code.</summary>
    public class ServiceError : Exception
    {
        public EError Code { get; private set; }

        public ServiceError(EError code, string message)
            : base(message)
        {
            Code = code;
        }
    }

    public abstract class ServiceBase : ManagedWebService
    {
        /// <summary>XML namespace of the services, shared with the DataModule's proxies.</summary>
        public const string Namespace = StandIn.Namespace;

        /// <summary>The session of the running call (null for the calls that need none).</summary>
        protected static SessionInfo Session
        {
            get { return Sessions.Current; }
        }

        protected static Result<T> Run<T>(Func<T> operation)
        {
            try
            {
                lock (Store.Lock)
                {
                    return new Result<T> { Code = EError.None, Value = operation() };
                }
            }
            catch (ServiceError e)
            {
                return StandIn.Error<T>(e.Code, e.Message);
            }
            catch (Exception e)
            {
                Result<T> result = StandIn.Error<T>(EError.Unknown_Error, e.Message);
                Console.Error.WriteLine("[{0}] {1}", result.LogId, e);
                return result;
            }
        }

        /// <summary>The row with this key, or a CheckDataFailed error naming what is missing.</summary>
        protected static DataRow Find(string table, params object[] key)
        {
            DataRow row = Store.Table(table).Rows.Find(key);
            if (row == null)
            {
                throw new ServiceError(EError.CheckDataFailed, "no " + table + " " + Store.Key(key));
            }
            return row;
        }

        /// <summary>The rows of a table that match a DataTable.Select filter (null: all), in key order.</summary>
        protected static DataRow[] Select(string table, string filter = null)
        {
            DataTable t = Store.Table(table);
            return t.Select(filter, string.Join(", ", t.PrimaryKey.Select(c => c.ColumnName)));
        }

        protected static T? Nullable<T>(DataRow row, string column) where T : struct
        {
            return row[column] == DBNull.Value ? (T?)null : (T)row[column];
        }

        protected static string Text(DataRow row, string column)
        {
            return row[column] == DBNull.Value ? null : (string)row[column];
        }

        protected static object Db(object value)
        {
            return value ?? DBNull.Value;
        }

        /// <summary>A string as a literal of a DataTable.Select filter.</summary>
        protected static string Quote(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>The name of a record in a language (Translation), else its Bez.</summary>
        protected static string Bez(string kind, DataRow row, short language, params string[] keyColumns)
        {
            return Store.Text(kind, Store.Key(keyColumns.Select(c => row[c]).ToArray()), language, (string)row["Bez"]);
        }

        /// <summary>
        /// The names of a record by language for MasterDataBaseWithBez.SprBez: its Translation
        /// rows, and its Bez under 255 (the name for any other language).
        /// </summary>
        protected static Dictionary<short, string> SprBez(string kind, DataRow row, params string[] keyColumns)
        {
            string key = Store.Key(keyColumns.Select(c => row[c]).ToArray());
            Dictionary<short, string> names = new Dictionary<short, string>();
            foreach (DataRow t in Store.Table("Translation").Select("Kind = " + Quote(kind) + " AND Key = " + Quote(key)))
            {
                names[(short)t["SprNr"]] = Text(t, "Bez");
            }
            names[255] = (string)row["Bez"];
            return names;
        }

        protected static void Fail(EError code, string message)
        {
            throw new ServiceError(code, message);
        }

        protected static List<T> List<T>(IEnumerable<T> items)
        {
            return new List<T>(items);
        }
    }
}
