/*
 * Checks that AutomationService reads log entries and servers from rows written straight into the
 * database, the way the daemon writes them, not through the service.
 */
using System;
using System.Collections;
using Selmevex.Core.Component.Automation.Implementation.Documents;
using Selmevex.Core.Component.WebService.Implementation.Connectors;
using Selmevex.Core.Component.WebService.Interfaces.Messages;
using Selmevex.Core.Framework.Implementation.Logging.Documents;
using Xunit;

namespace Tests
{
  public class LogAndServerTests
  {
    readonly AutomationService service = TestDatabase.CreateService();

    /// <summary>
    /// Inserts one LogEntries row through TestDatabase.Execute, on the database of this test's
    /// service.
    /// </summary>
    static void WriteLogEntry(Guid inRunId, DateTime inEntryTime, string inMessage)
    {
      var parameters = new Hashtable();
      parameters.Add("@RunId", inRunId);
      parameters.Add("@EntryTime", inEntryTime);
      parameters.Add("@Message", inMessage);
      TestDatabase.Execute("INSERT INTO LogEntries (RunId, EntryTime, Message) VALUES (@RunId, @EntryTime, @Message)", parameters);
    }

    [Fact]
    public void GetLogByRunIdGivesJustThatRunsEntriesOldestFirst()
    {
      Guid runId = Guid.NewGuid();
      // Entries go in out of time order, with another run's entry between them: this run's 10:00
      // and 10:05 entries must come back as started then finished, and the 10:01 entry must be
      // left out.
      WriteLogEntry(runId, new DateTime(2026, 1, 1, 10, 5, 0), "finished");
      WriteLogEntry(Guid.NewGuid(), new DateTime(2026, 1, 1, 10, 1, 0), "other run");
      WriteLogEntry(runId, new DateTime(2026, 1, 1, 10, 0, 0), "started");

      LogEntry[] entries = service.GetLogByRunId(runId);

      Assert.Equal(new[] { "started", "finished" }, Array.ConvertAll(entries, e => e.Message));
      Assert.Equal(runId, entries[0].RunId);
      Assert.Equal(new DateTime(2026, 1, 1, 10, 0, 0), entries[0].EntryTime);
    }

    [Fact]
    public void GetServersGivesTheServersOrNoServersAvailable()
    {
      Server[] servers;
      // The fresh database has no Servers rows yet, so the out array must be null.
      Assert.Equal(EMessagingFailureCode.NO_SERVERS_AVAILABLE, service.GetServers(out servers));
      Assert.Null(servers);

      var parameters = new Hashtable();
      parameters.Add("@Name", "build-01");
      TestDatabase.Execute("INSERT INTO Servers (Name) VALUES (@Name)", parameters);

      Assert.Equal(EMessagingFailureCode.NO_MESSAGING_FAILURE, service.GetServers(out servers));
      Assert.Equal("build-01", servers[0].Name);
    }
  }
}
