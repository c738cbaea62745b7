// Stand-in for an Oracle ADO.NET connection to the session database (web.pk_sess): the connection
// string's "Data Source" names the in-memory database (or an XML file it starts from).
using System;
using System.Data;
using System.Data.Common;

namespace OracleSession
{
  public class OracleSessionConnection : DbConnection
  {
    private string _connectionString = "";
    private ConnectionState _state = ConnectionState.Closed;

    public override string ConnectionString
    {
      get { return _connectionString; }
      set { _connectionString = value ?? ""; }
    }

    public override string DataSource
    {
      get
      {
        DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = _connectionString };
        object dataSource;
        return builder.TryGetValue("Data Source", out dataSource) ? (string)dataSource : "";
      }
    }

    public override string Database
    {
      get { return DataSource; }
    }

    public override string ServerVersion
    {
      get { return "pk_sess in memory"; }
    }

    public override ConnectionState State
    {
      get { return _state; }
    }

    /// <summary>
    /// This stub opens no network connection; it only makes sure the in-memory tables of the data
    /// source exist.
    /// </summary>
    public override void Open()
    {
      SessionDatabase.Get(DataSource);
      _state = ConnectionState.Open;
    }

    public override void Close()
    {
      _state = ConnectionState.Closed;
    }

    public override void ChangeDatabase(string databaseName)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// This stub throws NotSupportedException, unlike an Oracle connection, which starts a
    /// transaction here.
    /// </summary>
    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
    {
      throw new NotSupportedException();
    }

    protected override DbCommand CreateDbCommand()
    {
      return new OracleSessionCommand { Connection = this };
    }
  }
}
