// Part of the SQL Server stand-in: a command that runs on SQLite and raises its errors as
// System.Data.SqlClient.SqlException, as SQL Server would: 2627 for a UNIQUE violation, 515 for
// a NOT NULL one.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;

namespace Stubs
{
  /// <summary>
  /// Command of the SQL Server stand-in.
  /// </summary>
  public class SqlServerStandInCommand : DbCommand
  {
    readonly DbCommand sqliteCommand;
    readonly DbConnection connection;

    public SqlServerStandInCommand(DbCommand inSqliteCommand, DbConnection inConnection)
    {
      sqliteCommand = inSqliteCommand;
      connection = inConnection;
    }

    public override string CommandText
    {
      get { return sqliteCommand.CommandText; }
      set { sqliteCommand.CommandText = value; }
    }

    public override int CommandTimeout
    {
      get { return sqliteCommand.CommandTimeout; }
      set { sqliteCommand.CommandTimeout = value; }
    }

    public override CommandType CommandType
    {
      get { return sqliteCommand.CommandType; }
      set { sqliteCommand.CommandType = value; }
    }

    public override bool DesignTimeVisible
    {
      get { return sqliteCommand.DesignTimeVisible; }
      set { sqliteCommand.DesignTimeVisible = value; }
    }

    public override UpdateRowSource UpdatedRowSource
    {
      get { return sqliteCommand.UpdatedRowSource; }
      set { sqliteCommand.UpdatedRowSource = value; }
    }

    protected override DbConnection DbConnection
    {
      get { return connection; }
      // Assigning a connection throws here, unlike SqlCommand, whose Connection setter accepts a
      // new connection; the constructor fixes the connection for good.
      set { throw new NotSupportedException(); }
    }

    protected override DbParameterCollection DbParameterCollection
    {
      get { return sqliteCommand.Parameters; }
    }

    protected override DbTransaction DbTransaction
    {
      get { return sqliteCommand.Transaction; }
      set { sqliteCommand.Transaction = value; }
    }

    public override void Cancel()
    {
      sqliteCommand.Cancel();
    }

    public override void Prepare()
    {
      sqliteCommand.Prepare();
    }

    protected override DbParameter CreateDbParameter()
    {
      return sqliteCommand.CreateParameter();
    }

    public override int ExecuteNonQuery()
    {
      try
      {
        return sqliteCommand.ExecuteNonQuery();
      }
      catch (DbException e)
      {
        throw ToSqlException(e);
      }
    }

    public override object ExecuteScalar()
    {
      try
      {
        return sqliteCommand.ExecuteScalar();
      }
      catch (DbException e)
      {
        throw ToSqlException(e);
      }
    }

    protected override DbDataReader ExecuteDbDataReader(CommandBehavior inBehavior)
    {
      try
      {
        return sqliteCommand.ExecuteReader(inBehavior);
      }
      catch (DbException e)
      {
        throw ToSqlException(e);
      }
    }

    /// <summary>
    /// Builds the SqlException that SQL Server would raise. SqlException has no public
    /// constructor, so its internal factory is called by reflection.
    /// </summary>
    static SqlException ToSqlException(DbException inSqliteError)
    {
      // Errors other than UNIQUE and NOT NULL violations keep SQLite's own error code as their
      // number, which is not a SQL Server error number.
      int number = inSqliteError.ErrorCode;
      if (inSqliteError.Message.Contains("UNIQUE constraint failed"))
        number = 2627;
      else if (inSqliteError.Message.Contains("NOT NULL constraint failed"))
        number = 515;

      var error = (SqlError)Activator.CreateInstance(typeof(SqlError), BindingFlags.Instance | BindingFlags.NonPublic, null,
        new object[] { number, (byte)0, (byte)16, "SqlServerStandIn", inSqliteError.Message, "", 0, inSqliteError }, null);

      var errors = (SqlErrorCollection)Activator.CreateInstance(typeof(SqlErrorCollection), true);
      typeof(SqlErrorCollection).GetMethod("Add", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(errors, new object[] { error });

      return (SqlException)typeof(SqlException).GetMethod("CreateException", BindingFlags.Static | BindingFlags.NonPublic, null,
        new[] { typeof(SqlErrorCollection), typeof(string) }, null).Invoke(null, new object[] { errors, "" });
    }
  }
}
