using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Reflection;

namespace MILATIA.Data.MsOra
{
  /// <summary>
  /// Stored procedure access to the Oracle database through an ADO.NET provider. The provider is
  /// named by the app setting "MILATIA.Data.MsOra.Provider" (an invariant name registered in
  /// DbProviderFactories, or the assembly-qualified name of a DbProviderFactory type); without it,
  /// System.Data.OracleClient is used. A procedure that returns a REF CURSOR is read through an
  /// indexed reader. With ManageConnection set, the connection is closed as soon as a call or the
  /// reading of a cursor is done.
  /// </summary>
  public class ORADB
  {
    private static string _providerName;

    /// <summary>
    /// The ADO.NET provider of every ORADB created afterwards.
    /// </summary>
    public static string ProviderName
    {
      get
      {
        if (_providerName == null)
        {
          _providerName = ConfigurationManager.AppSettings["MILATIA.Data.MsOra.Provider"];
          if (String.IsNullOrEmpty(_providerName))
          {
            _providerName = "System.Data.OracleClient";
          }
        }
        return _providerName;
      }
      set { _providerName = value; }
    }

    private readonly DbProviderFactory _factory;
    private readonly DbConnection _connection;
    private readonly OracleParameterCollection _parameters = new OracleParameterCollection();
    private readonly Dictionary<int, DbDataReader> _readers = new Dictionary<int, DbDataReader>();

    public bool ManageConnection { get; set; }

    public ORADB(string connectionString)
    {
      _factory = GetFactory(ProviderName);
      _connection = _factory.CreateConnection();
      _connection.ConnectionString = connectionString;
    }

    private static DbProviderFactory GetFactory(string name)
    {
      Type type = Type.GetType(name);
      if (type != null && typeof(DbProviderFactory).IsAssignableFrom(type))
      {
        return (DbProviderFactory)type.GetField("Instance", BindingFlags.Public | BindingFlags.Static).GetValue(null);
      }
      return DbProviderFactories.GetFactory(name);
    }

    public bool IsConnected
    {
      get { return _connection.State == ConnectionState.Open; }
    }

    public void OpenDB()
    {
      _connection.Open();
    }

    public void CloseDB()
    {
      foreach (DbDataReader reader in _readers.Values)
      {
        reader.Close();
      }
      _readers.Clear();
      _connection.Close();
    }

    public void RemoveAllParameters()
    {
      _parameters.Clear();
    }

    public void AddParamaters(OracleParameterCollection parameters)
    {
      _parameters.AddRange(parameters);
    }

    /// <summary>
    /// Runs a procedure that returns no cursor.
    /// </summary>
    public int ExecuteStoredProc(string procName)
    {
      try
      {
        return CreateCommand(procName).ExecuteNonQuery();
      }
      finally
      {
        if (ManageConnection)
        {
          CloseDB();
        }
      }
    }

    /// <summary>
    /// Runs a procedure whose output parameter cursorParam is a REF CURSOR and keeps the cursor as
    /// reader readerIdx.
    /// </summary>
    public void ExecuteStoredProc(int readerIdx, string procName, string cursorParam)
    {
      DbCommand command = CreateCommand(procName);
      DbParameter cursor = command.CreateParameter();
      cursor.ParameterName = cursorParam;
      cursor.Direction = ParameterDirection.Output;
      MarkAsCursor(cursor);
      command.Parameters.Add(cursor);
      DbDataReader old;
      if (_readers.TryGetValue(readerIdx, out old))
      {
        old.Close();
      }
      try
      {
        _readers[readerIdx] = command.ExecuteReader();
      }
      catch
      {
        if (ManageConnection)
        {
          CloseDB();
        }
        throw;
      }
    }

    /// <summary>
    /// Moves reader idx to its next row. At the end the reader is closed, and with
    /// ManageConnection the connection too.
    /// </summary>
    public bool ReadReader(int idx)
    {
      DbDataReader reader = _readers[idx];
      if (reader.Read())
      {
        return true;
      }
      reader.Close();
      _readers.Remove(idx);
      if (ManageConnection)
      {
        CloseDB();
      }
      return false;
    }

    public object GetReaderValue(int idx, int col)
    {
      return _readers[idx].GetValue(col);
    }

    public bool IsReaderValue_DBNull(int idx, int col)
    {
      return _readers[idx].IsDBNull(col);
    }

    /// <summary>
    /// DBNull gives null.
    /// </summary>
    public string GetReaderValue_String(int idx, int col)
    {
      object value = _readers[idx].GetValue(col);
      return value == DBNull.Value ? null : Convert.ToString(value);
    }

    private DbCommand CreateCommand(string procName)
    {
      DbCommand command = _connection.CreateCommand();
      command.CommandType = CommandType.StoredProcedure;
      command.CommandText = procName;
      foreach (OracleParameterCollection.Parameter p in _parameters)
      {
        DbParameter parameter = command.CreateParameter();
        parameter.ParameterName = p.Name;
        parameter.DbType = p.Type == ORADBType.Int32 ? DbType.Int32 : DbType.String;
        parameter.Direction = p.Direction == Direction.Output ? ParameterDirection.Output : ParameterDirection.Input;
        parameter.Value = p.Value ?? DBNull.Value;
        command.Parameters.Add(parameter);
      }
      return command;
    }

    /// <summary>
    /// The Oracle providers type a REF CURSOR by their own enums (OracleType.Cursor in
    /// System.Data.OracleClient, OracleDbType.RefCursor in ODP.NET), which DbType cannot express.
    /// </summary>
    private static void MarkAsCursor(DbParameter parameter)
    {
      foreach (string propertyName in new[] { "OracleType", "OracleDbType" })
      {
        PropertyInfo property = parameter.GetType().GetProperty(propertyName);
        if (property == null || !property.PropertyType.IsEnum)
        {
          continue;
        }
        foreach (string member in new[] { "Cursor", "RefCursor" })
        {
          if (Enum.IsDefined(property.PropertyType, member))
          {
            property.SetValue(parameter, Enum.Parse(property.PropertyType, member), null);
            return;
          }
        }
      }
    }
  }
}
