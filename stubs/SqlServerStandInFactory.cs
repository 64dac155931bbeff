// Stand-in for SQL Server, which can't be had here: an ADO.NET provider, registered in a host's
// config under the invariant name SqlServerStandIn, that hands every command to SQLite through
// Mono's own provider (Mono.Data.Sqlite; connection string "Data Source=<file>").
using System.Data.Common;

namespace Stubs
{
  /// <summary>
  /// Provider factory of the SQL Server stand-in.
  /// </summary>
  public class SqlServerStandInFactory : DbProviderFactory
  {
    public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

    static readonly DbProviderFactory sqliteFactory = DbProviderFactories.GetFactory("Mono.Data.Sqlite");

    public override DbConnection CreateConnection()
    {
      return new SqlServerStandInConnection(sqliteFactory.CreateConnection());
    }
  }
}
