using System;
using System.Collections;
using System.Data.Common;
using Selmevex.Core.Component.Automation.Implementation.Documents;
using Selmevex.Core.Framework.Implementation.Connectors;
using Selmevex.Core.Framework.Interfaces.Connectors;
using Selmevex.Core.Framework.Interfaces.Documents;
using Selmevex.Core.Framework.Interfaces.Formats;

namespace Selmevex.Core.Component.Automation.Implementation.Formats
{
  /// <summary>
  /// Saves and reads runs in the core database.
  /// </summary>
  public class CoreRunFormat
  {
    const string SELECT_RUNS = "SELECT RunId, Name, RunStatus, RunMetaData, CreatedTime FROM Runs";

    /// <summary>
    /// Writes a dirty run: an update by id, or an insert when no row has that id. A clean run is
    /// left alone. Database errors reach the caller.
    /// </summary>
    public bool SaveDocument(IDocument inDocument, IDataConnector inConnector, DbTransaction inTransaction)
    {
      var run = (Run)inDocument;

      if (run.IsDirty == false)
        return true;

      var databaseConnector = (CoreDatabaseConnector)inConnector;
      var parameters = new Hashtable();
      parameters.Add("@RunId", run.RunId);
      parameters.Add("@Name", run.Name);
      parameters.Add("@RunStatus", run.RunStatus);
      parameters.Add("@RunMetaData", run.RunMetaData);
      parameters.Add("@CreatedTime", run.CreatedTime);

      if (databaseConnector.ExecuteNonQuery(
            "UPDATE Runs SET Name = @Name, RunStatus = @RunStatus, RunMetaData = @RunMetaData, CreatedTime = @CreatedTime WHERE RunId = @RunId",
            parameters, inTransaction) == 0)
        databaseConnector.ExecuteNonQuery(
          "INSERT INTO Runs (RunId, Name, RunStatus, RunMetaData, CreatedTime) VALUES (@RunId, @Name, @RunStatus, @RunMetaData, @CreatedTime)",
          parameters, inTransaction);

      run.IsDirty = false;
      return true;
    }

    /// <summary>
    /// Reads the first run that matches the filter; null when none does.
    /// </summary>
    public IDocument RetrieveDocument(Hashtable inFilter, IDataConnector inConnector)
    {
      ArrayList runs = RetrieveDocuments(inFilter, inConnector);
      return runs.Count > 0 ? (IDocument)runs[0] : null;
    }

    /// <summary>
    /// Reads the runs that match RUN_ID, RUN_METADATA and RUN_STATUS, oldest first. A missing or
    /// null value leaves its field free.
    /// </summary>
    public ArrayList RetrieveDocuments(Hashtable inFilter, IDataConnector inConnector)
    {
      var parameters = new Hashtable();
      parameters.Add("@RunId", inFilter[FilterHashKeys.RUN_ID]);
      parameters.Add("@RunMetaData", inFilter[FilterHashKeys.RUN_METADATA]);
      parameters.Add("@RunStatus", inFilter[FilterHashKeys.RUN_STATUS]);

      return ToRuns(((CoreDatabaseConnector)inConnector).RetrieveRows(SELECT_RUNS
        + " WHERE (@RunId IS NULL OR RunId = @RunId) AND (@RunMetaData IS NULL OR RunMetaData = @RunMetaData)"
        + " AND (@RunStatus IS NULL OR RunStatus = @RunStatus) ORDER BY CreatedTime", parameters));
    }

    /// <summary>
    /// Reads the given number of most recently created runs, newest first.
    /// </summary>
    public Run[] GetLatestRuns(int inNumberOfRuns, IDataConnector inConnector)
    {
      ArrayList runs = ToRuns(((CoreDatabaseConnector)inConnector).RetrieveRows(
        SELECT_RUNS + " ORDER BY CreatedTime DESC", new Hashtable()));

      return (Run[])runs.GetRange(0, Math.Min(inNumberOfRuns, runs.Count)).ToArray(typeof(Run));
    }

    static ArrayList ToRuns(ArrayList inRows)
    {
      var runs = new ArrayList();
      foreach (object[] row in inRows)
      {
        runs.Add(new Run
        {
          RunId = (Guid)row[0],
          Name = (string)row[1],
          RunStatus = (string)row[2],
          RunMetaData = (string)row[3],
          CreatedTime = (DateTime)row[4],
          IsDirty = false
        });
      }
      return runs;
    }
  }
}
