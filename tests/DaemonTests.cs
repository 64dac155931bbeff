using System;
using Selmevex.Core.Component.Automation.Implementation.Documents;
using Selmevex.Core.Component.WebService.Implementation.Connectors;
using Selmevex.Core.Component.WebService.Interfaces.Messages;
using Selmevex.Core.Server.Automation;
using Stubs;
using Xunit;

namespace Tests
{
  /// <summary>
  /// Job control through the core daemon stand-in, hosted in this process.
  /// </summary>
  public class DaemonTests
  {
    /// <summary>
    /// Runs once per process, before the first test, so the hosted daemon is up for all of them.
    /// </summary>
    static DaemonTests()
    {
      CoreMessage.Host();
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own fresh database.
    /// </summary>
    readonly AutomationService service = TestDatabase.CreateService();

    Run SaveRun(string inStatus)
    {
      var run = new Run { Name = "run " + Guid.NewGuid(), RunStatus = inStatus };
      service.SaveRun(ref run);
      return run;
    }

    string StatusOf(Run inRun)
    {
      Run found;
      service.GetRunById(inRun.RunId, out found);
      return found.RunStatus;
    }

    [Fact]
    public void StartedRunIsKilledByTheDaemon()
    {
      Run run = SaveRun("running");
      service.StartAutomationProcess(new ProcessInputArgs { RunId = run.RunId });

      Assert.Equal(EMessagingFailureCode.NO_MESSAGING_FAILURE, service.KillRun(run.RunId));
      Assert.Equal("killed", StatusOf(run));
    }

    [Fact]
    public void QueuedRunThatTheDaemonDoesNotHoldIsKilledInTheDatabase()
    {
      Run run = SaveRun("queued");

      Assert.Equal(EMessagingFailureCode.NO_MESSAGING_FAILURE, service.KillRun(run.RunId));
      Assert.Equal("killed", StatusOf(run));
    }

    [Fact]
    public void RunningRunThatTheDaemonDoesNotHoldOrUnknownRunIsNotKilled()
    {
      Run run = SaveRun("running");

      Assert.Equal(EMessagingFailureCode.KILL_FAILED, service.KillRun(run.RunId));
      Assert.Equal("running", StatusOf(run));
      Assert.Equal(EMessagingFailureCode.RUN_NOT_FOUND, service.KillRun(Guid.NewGuid()));
    }

    [Fact]
    public void LicenceIsRefused()
    {
      Assert.False(service.CheckLicense());
    }
  }
}
