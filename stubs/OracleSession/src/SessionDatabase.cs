// Stand-in for the Oracle database that holds the web sessions (package web.pk_sess), which cannot
// be had: its tables live in memory, one set per data source named in the connection string.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace OracleSession
{
  /// <summary>
  /// The tables of one data source and the web.pk_sess procedures on them. Tables: SESSIONS (the 25
  /// columns read_session returns, in its order, then SHW and LAST_ACCESS), SESSION_PARAMS
  /// (SESSION_ID, PARAMSTR) and SESSION_LOG. A data source naming an existing XML file (absolute or
  /// relative to the application's folder) starts with the rows of that file (DataSet.WriteXml
  /// format).
  /// </summary>
  public static class SessionDatabase
  {
    private static readonly Dictionary<string, DataSet> _databases = new Dictionary<string, DataSet>(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Columns of read_session, in cursor order.
    /// </summary>
    public static readonly string[] SessionColumns =
    {
      "ID", "USER_ID", "IP", "KATNR", "FLTNR", "HKATNR", "SPRACHNR", "LKZ", "BINLKZ", "URLSTR",
      "URLPATH", "CNT_INFO", "CNT", "SHOW_TK", "SHOW_AW", "SHOW_INSP", "SHOW_TD", "SHOW_PREIS",
      "SHOW_ETS", "SHOW_DEBUG", "ORDINFO_ID", "USER_NAME", "USER_CID", "ZAHLWEISE_ID", "VERSAND_ID"
    };

    /// <summary>
    /// The tables of a data source, created on first use. Callers that change them lock the DataSet.
    /// </summary>
    public static DataSet Get(string dataSource)
    {
      lock (_databases)
      {
        DataSet db;
        if (!_databases.TryGetValue(dataSource, out db))
        {
          db = Create();
          // A relative file name is taken from the application's folder.
          string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataSource);
          if (dataSource.Length != 0 && File.Exists(file))
          {
            db.ReadXml(file, XmlReadMode.IgnoreSchema);
          }
          _databases.Add(dataSource, db);
        }
        return db;
      }
    }

    private static DataSet Create()
    {
      DataSet db = new DataSet("pk_sess");
      DataTable sessions = db.Tables.Add("SESSIONS");
      Type[] types =
      {
        typeof(string), typeof(decimal), typeof(string), typeof(short), typeof(short), typeof(short), typeof(short),
        typeof(string), typeof(long), typeof(string), typeof(string), typeof(decimal), typeof(int), typeof(short),
        typeof(short), typeof(short), typeof(short), typeof(short), typeof(short), typeof(short), typeof(short),
        typeof(string), typeof(string), typeof(short), typeof(short)
      };
      for (int i = 0; i < SessionColumns.Length; i++)
      {
        sessions.Columns.Add(SessionColumns[i], types[i]);
      }
      sessions.Columns.Add("SHW", typeof(string));
      sessions.Columns.Add("LAST_ACCESS", typeof(DateTime));
      sessions.PrimaryKey = new[] { sessions.Columns["ID"] };

      DataTable param = db.Tables.Add("SESSION_PARAMS");
      param.Columns.Add("SESSION_ID", typeof(string));
      param.Columns.Add("PARAMSTR", typeof(string));
      param.PrimaryKey = new[] { param.Columns["SESSION_ID"] };

      DataTable log = db.Tables.Add("SESSION_LOG");
      DataColumn logId = log.Columns.Add("LOG_ID", typeof(long));
      logId.AutoIncrement = true;
      logId.AutoIncrementSeed = 1;
      log.Columns.Add("SESSION_ID", typeof(string));
      log.Columns.Add("HOST", typeof(string));
      log.Columns.Add("APPNAME", typeof(string));
      log.Columns.Add("LOGMESSAGE", typeof(string));
      log.Columns.Add("LOGTYPE_ID", typeof(int));
      log.Columns.Add("CREATED", typeof(DateTime));
      return db;
    }

    /// <summary>
    /// Carries out one procedure. Returns the rows of its REF CURSOR, or null for a procedure
    /// without one; rowsAffected counts the rows it changed.
    /// </summary>
    internal static DataTable Execute(string dataSource, string procedure, OracleSessionParameterCollection p, out int rowsAffected)
    {
      DataSet db = Get(dataSource);
      rowsAffected = 0;
      lock (db)
      {
        DataTable sessions = db.Tables["SESSIONS"];
        DataTable param = db.Tables["SESSION_PARAMS"];
        switch (procedure.ToLowerInvariant())
        {
          case "web.pk_sess.read_session":
          {
            DataTable result = sessions.Clone();
            DataRow row = sessions.Rows.Find(p.GetValue("I_ID"));
            if (row != null)
            {
              result.ImportRow(row);
            }
            return new DataView(result).ToTable("o_cv", false, SessionColumns);
          }
          case "web.pk_sess.read_session_param":
          {
            DataTable result = param.Clone();
            DataRow row = param.Rows.Find(p.GetValue("i_session_id"));
            if (row != null && row["PARAMSTR"] != DBNull.Value)
            {
              result.ImportRow(row);
            }
            return result;
          }
          case "web.pk_sess.update_session_param":
          {
            object id = p.GetValue("i_session_id");
            DataRow row = param.Rows.Find(id);
            if (row == null)
            {
              row = param.Rows.Add(id, DBNull.Value);
            }
            row["PARAMSTR"] = p.GetValue("i_paramstr");
            rowsAffected = 1;
            return null;
          }
          case "web.pk_sess.update_session":
          {
            // Each update counts one more request of the session; a non-empty show flag or URL is
            // stored with it.
            DataRow row = sessions.Rows.Find(p.GetValue("i_id"));
            if (row != null)
            {
              row["CNT"] = (row["CNT"] == DBNull.Value ? 0 : (int)row["CNT"]) + 1;
              row["LAST_ACCESS"] = DateTime.Now;
              string shw = p.GetValue("i_shw") as string;
              string url = p.GetValue("i_url") as string;
              if (!String.IsNullOrEmpty(shw))
              {
                row["SHW"] = shw;
              }
              if (!String.IsNullOrEmpty(url))
              {
                row["URLSTR"] = url;
              }
              rowsAffected = 1;
            }
            return null;
          }
          case "web.pk_sess.insert_session_log":
          {
            db.Tables["SESSION_LOG"].Rows.Add(null, p.GetValue("i_session_id"), p.GetValue("i_host"), p.GetValue("i_appname"),
              p.GetValue("i_logmessage"), p.GetValue("i_logtype_id"), DateTime.Now);
            rowsAffected = 1;
            return null;
          }
          default:
            throw new OracleSessionException(String.Format("PLS-00302: component '{0}' must be declared", procedure));
        }
      }
    }
  }
}
