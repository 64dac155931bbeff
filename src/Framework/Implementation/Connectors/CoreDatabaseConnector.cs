using System;
using System.Collections;
using System.Data.Common;
using System.IO;
using Selmevex.Core.Framework.Implementation.DataAccess;
using Selmevex.Core.Framework.Interfaces.Connectors;

namespace Selmevex.Core.Framework.Implementation.Connectors
{
  /// <summary>
  /// Connects the core formats to the core database through DbProviderFactories, with the
  /// connection manager's provider and connection string. Stream-based IDataConnector members
  /// throw NotSupportedException.
  /// </summary>
  public class CoreDatabaseConnector : IDataConnector
  {
    /// <summary>
    /// Opens a new connection to the core database.
    /// </summary>
    static DbConnection OpenConnection()
    {
      DbConnection connection = DbProviderFactories.GetFactory(ConnectionManager.ProviderName).CreateConnection();
      connection.ConnectionString = ConnectionManager.ConnectionString;
      connection.Open();
      return connection;
    }

    /// <summary>
    /// Runs a statement and returns the number of rows it affected. Without a transaction the
    /// statement runs on a connection of its own.
    /// </summary>
    public int ExecuteNonQuery(string inSql, Hashtable inParameters, DbTransaction inTransaction)
    {
      DbConnection connection = inTransaction != null ? inTransaction.Connection : OpenConnection();

      try
      {
        return CreateCommand(connection, inSql, inParameters, inTransaction).ExecuteNonQuery();
      }
      finally
      {
        if (inTransaction == null)
          connection.Close();
      }
    }

    /// <summary>
    /// Runs a query and returns its rows as object arrays, with null for DBNull.
    /// </summary>
    public ArrayList RetrieveRows(string inSql, Hashtable inParameters)
    {
      var rows = new ArrayList();

      using (DbConnection connection = OpenConnection())
      using (DbDataReader reader = CreateCommand(connection, inSql, inParameters, null).ExecuteReader())
      {
        while (reader.Read())
        {
          var row = new object[reader.FieldCount];
          reader.GetValues(row);
          for (int i = 0; i < row.Length; i++)
          {
            if (row[i] == DBNull.Value)
              row[i] = null;
          }
          rows.Add(row);
        }
      }

      return rows;
    }

    static DbCommand CreateCommand(DbConnection inConnection, string inSql, Hashtable inParameters, DbTransaction inTransaction)
    {
      DbCommand command = inConnection.CreateCommand();
      command.CommandText = inSql;
      command.Transaction = inTransaction;

      foreach (DictionaryEntry entry in inParameters)
      {
        DbParameter parameter = command.CreateParameter();
        parameter.ParameterName = (string)entry.Key;
        parameter.Value = entry.Value ?? DBNull.Value;
        command.Parameters.Add(parameter);
      }

      return command;
    }

    #region IDataConnector Members

    public DataConnectorType GetDataConnectorType()
    {
      return DataConnectorType.DATABASE;
    }

    /*
     * Stream access is not supported by the database connector
     */

    public Stream DataStream
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }
    public string FilePath
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public bool OpenWriteStream()
    {
      throw new NotSupportedException();
    }

    public bool ReadStream()
    {
      throw new NotSupportedException();
    }

    public void CloseStream()
    {
      throw new NotSupportedException();
    }

    #endregion
  }
}
