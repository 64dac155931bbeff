using System;
using System.Collections;
using Selmevex.Core.Framework.Implementation.Connectors;
using Selmevex.Core.Framework.Implementation.Logging.Documents;
using Selmevex.Core.Framework.Interfaces.Connectors;
using Selmevex.Core.Framework.Interfaces.Formats;

namespace Selmevex.Core.Framework.Implementation.Logging.Formats
{
  /// <summary>
  /// Reads log entries from the core database.
  /// </summary>
  public class CoreLogEntryFormat
  {
    /// <summary>
    /// Returns the entries of the run given by LOG_ENTRY_BY_RUN_ID, oldest first.
    /// </summary>
    public ArrayList RetrieveDocuments(Hashtable inFilter, IDataConnector inConnector)
    {
      var parameters = new Hashtable();
      parameters.Add("@RunId", inFilter[FilterHashKeys.LOG_ENTRY_BY_RUN_ID]);

      var entries = new ArrayList();
      foreach (object[] row in ((CoreDatabaseConnector)inConnector).RetrieveRows(
        "SELECT RunId, EntryTime, Message FROM LogEntries WHERE RunId = @RunId ORDER BY EntryTime", parameters))
      {
        entries.Add(new LogEntry { RunId = (Guid)row[0], EntryTime = (DateTime)row[1], Message = (string)row[2] });
      }

      return entries;
    }
  }
}
