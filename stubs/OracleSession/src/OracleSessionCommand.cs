// Stand-in for an Oracle ADO.NET command: it runs the web.pk_sess stored procedures of the session
// database; a REF CURSOR output parameter comes back as the command's data reader.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

namespace OracleSession
{
  /// <summary>
  /// Runs the stored procedure through SessionDatabase against the open connection's DataSource;
  /// readers and ExecuteScalar read the returned table.
  /// </summary>
  public class OracleSessionCommand : DbCommand
  {
    private readonly OracleSessionParameterCollection _parameters = new OracleSessionParameterCollection();

    public override string CommandText { get; set; }
    public override int CommandTimeout { get; set; }
    public override CommandType CommandType { get; set; }
    public override UpdateRowSource UpdatedRowSource { get; set; }
    public override bool DesignTimeVisible { get; set; }
    protected override DbConnection DbConnection { get; set; }
    protected override DbTransaction DbTransaction { get; set; }

    protected override DbParameterCollection DbParameterCollection
    {
      get { return _parameters; }
    }

    protected override DbParameter CreateDbParameter()
    {
      return new OracleSessionParameter();
    }

    private DataTable Run(out int rowsAffected)
    {
      if (DbConnection == null || DbConnection.State != ConnectionState.Open)
      {
        throw new InvalidOperationException("The connection is not open.");
      }
      if (CommandType != CommandType.StoredProcedure)
      {
        // Unlike an Oracle command, which also runs plain SQL text, this stub refuses anything but
        // stored procedures.
        throw new OracleSessionException("Only the web.pk_sess stored procedures can be run.");
      }
      return SessionDatabase.Execute(DbConnection.DataSource, CommandText, _parameters, out rowsAffected);
    }

    public override int ExecuteNonQuery()
    {
      int rowsAffected;
      Run(out rowsAffected);
      return rowsAffected;
    }

    protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
    {
      int rowsAffected;
      DataTable cursor = Run(out rowsAffected);
      if (cursor == null)
      {
        throw new OracleSessionException(String.Format("{0} returns no cursor.", CommandText));
      }
      foreach (DbParameter p in _parameters)
      {
        if (p.Direction == ParameterDirection.Output)
        {
          p.Value = cursor;
        }
      }
      return new DataTableReader(cursor);
    }

    public override object ExecuteScalar()
    {
      using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
      {
        return reader.Read() ? reader.GetValue(0) : null;
      }
    }

    public override void Cancel()
    {
    }

    public override void Prepare()
    {
    }
  }
}
