// Part of the SQL Server stand-in: a connection that wraps a SQLite connection.
using System.Data;
using System.Data.Common;

namespace Stubs
{
  /// <summary>
  /// Connection of the SQL Server stand-in; its commands raise SQLite's errors as SqlException.
  /// </summary>
  public class SqlServerStandInConnection : DbConnection
  {
    readonly DbConnection sqliteConnection;

    public SqlServerStandInConnection(DbConnection inSqliteConnection)
    {
      sqliteConnection = inSqliteConnection;
    }

    public override string ConnectionString
    {
      get { return sqliteConnection.ConnectionString; }
      set { sqliteConnection.ConnectionString = value; }
    }

    public override string Database
    {
      get { return sqliteConnection.Database; }
    }

    public override string DataSource
    {
      get { return sqliteConnection.DataSource; }
    }

    public override string ServerVersion
    {
      get { return sqliteConnection.ServerVersion; }
    }

    public override ConnectionState State
    {
      get { return sqliteConnection.State; }
    }

    public override void ChangeDatabase(string inDatabaseName)
    {
      sqliteConnection.ChangeDatabase(inDatabaseName);
    }

    public override void Open()
    {
      sqliteConnection.Open();
    }

    public override void Close()
    {
      sqliteConnection.Close();
    }

    protected override DbTransaction BeginDbTransaction(IsolationLevel inIsolationLevel)
    {
      // Hands back SQLite's own transaction, so its Connection is the wrapped SQLite connection
      // and not this one, unlike SqlConnection, whose transactions report the SqlConnection that
      // began them.
      return sqliteConnection.BeginTransaction(inIsolationLevel);
    }

    protected override DbCommand CreateDbCommand()
    {
      return new SqlServerStandInCommand(sqliteConnection.CreateCommand(), this);
    }

    protected override void Dispose(bool inDisposing)
    {
      if (inDisposing)
        sqliteConnection.Dispose();
      base.Dispose(inDisposing);
    }
  }
}
