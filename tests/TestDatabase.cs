using System;
using System.Collections;
using System.IO;
using Selmevex.Core.Component.WebService.Implementation.Connectors;
using Selmevex.Core.Framework.Implementation.Connectors;
using Xunit;

// The connection manager's setting is shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
  /// <summary>
  /// Fresh core databases: SQLite files with Schema.sql applied, on the SQL Server stand-in.
  /// </summary>
  static class TestDatabase
  {
    /// <summary>
    /// Returns an AutomationService on a fresh database.
    /// </summary>
    public static AutomationService CreateService()
    {
      var service = new AutomationService("Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db"));
      Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")), new Hashtable());
      return service;
    }

    /// <summary>
    /// Runs parameterized SQL on the current database, as the daemon writes log and server rows.
    /// </summary>
    public static void Execute(string inSql, Hashtable inParameters)
    {
      new CoreDatabaseConnector().ExecuteNonQuery(inSql, inParameters, null);
    }
  }
}
