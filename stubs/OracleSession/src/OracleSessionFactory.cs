// Stand-in for the Oracle ADO.NET provider that reached the session database (web.pk_sess): the
// factory that ORADB gets by the provider name in configuration.
using System.Data.Common;

namespace OracleSession
{
  public sealed class OracleSessionFactory : DbProviderFactory
  {
    public static readonly OracleSessionFactory Instance = new OracleSessionFactory();

    public override DbConnection CreateConnection()
    {
      return new OracleSessionConnection();
    }

    public override DbCommand CreateCommand()
    {
      return new OracleSessionCommand();
    }

    public override DbParameter CreateParameter()
    {
      return new OracleSessionParameter();
    }
  }

  public class OracleSessionException : DbException
  {
    public OracleSessionException(string message) : base(message)
    {
    }
  }
}
