// Stands in for the product's server: the base of the services the DataModule calls. Every web
// method runs its implementation here: under the store's lock, with the session of the call, and
// with the outcome wrapped into a Result (an error of the implementation becomes its code and
// message, any other exception Unknown_Error with a log id).
using System;
using System.Data;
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
                return new Result<T> { Code = e.Code, ErrorMessage = e.Message };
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
                throw new ServiceError(EError.CheckDataFailed, "no " + table + " " + Store.Key(key));
            return row;
        }

        /// <summary>The rows of a table whose columns have the given values (column, value, column, value ...).</summary>
        protected static DataRow[] Rows(string table, params object[] columnsAndValues)
        {
            System.Collections.Generic.List<DataRow> rows = new System.Collections.Generic.List<DataRow>();
            foreach (DataRow row in Store.Table(table).Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                bool match = true;
                for (int i = 0; i < columnsAndValues.Length && match; i += 2)
                    match = row[(string)columnsAndValues[i]] != DBNull.Value && Equals(Convert.ChangeType(row[(string)columnsAndValues[i]], columnsAndValues[i + 1].GetType()), columnsAndValues[i + 1]);
                if (match)
                    rows.Add(row);
            }
            return rows.ToArray();
        }

        protected static T? Nullable<T>(DataRow row, string column) where T : struct
        {
            return row[column] == DBNull.Value ? (T?)null : (T)row[column];
        }

        protected static string Text(DataRow row, string column)
        {
            return row[column] == DBNull.Value ? null : (string)row[column];
        }

        /// <summary>The names of a record per language for MasterDataBaseWithBez: the own name under 255, the translations under their language.</summary>
        protected static System.Collections.Generic.Dictionary<short, string> SprBez(string kind, string key, string bez)
        {
            System.Collections.Generic.Dictionary<short, string> names = new System.Collections.Generic.Dictionary<short, string> { { 255, bez } };
            foreach (DataRow row in Rows("Translation", "Kind", kind, "Key", key))
                if (row["Bez"] != DBNull.Value)
                    names[(short)row["SprNr"]] = (string)row["Bez"];
            return names;
        }

        protected static object Db(object value)
        {
            return value ?? DBNull.Value;
        }
    }
}
