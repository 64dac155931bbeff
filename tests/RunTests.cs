/*
 * Checks how AutomationService saves runs and finds them by id, by metadata and status, and by
 * age. The helper saves each run with a creation date on a chosen day of January 2026 and asserts
 * that the save succeeded, so tests can set the order of runs and check only the lookups.
 */
using System;
using Selmevex.Core.Component.Automation.Implementation.Documents;
using Selmevex.Core.Component.WebService.Implementation.Connectors;
using Selmevex.Core.Component.WebService.Interfaces.Messages;
using Xunit;

namespace Tests
{
  public class RunTests
  {
    readonly AutomationService service = TestDatabase.CreateService();

    Run SaveRun(string inName, string inMetaData, string inStatus, int inDay)
    {
      // CreatedTime has no time part, so among the days used here day 3 is the newest.
      var run = new Run { Name = inName, RunMetaData = inMetaData, RunStatus = inStatus, CreatedTime = new DateTime(2026, 1, inDay) };
      Assert.Equal(EMessagingFailureCode.NO_MESSAGING_FAILURE, service.SaveRun(ref run));
      return run;
    }

    [Fact]
    public void SavedRunIsReadBackByIdAndItsNameIsUnique()
    {
      Run run = SaveRun("run 1", "build 7", "queued", 1);

      Run found;
      Assert.Equal(EMessagingFailureCode.NO_MESSAGING_FAILURE, service.GetRunById(run.RunId, out found));
      Assert.Equal("run 1", found.Name);
      Assert.Equal("build 7", found.RunMetaData);
      Assert.Equal("queued", found.RunStatus);
      Assert.Equal(run.CreatedTime, found.CreatedTime);

      Assert.Equal(EMessagingFailureCode.RUN_NOT_FOUND, service.GetRunById(Guid.NewGuid(), out found));
      Assert.Null(found);

      var taken = new Run { Name = "run 1" };
      Assert.Equal(EMessagingFailureCode.RUN_NAME_NOT_UNIQUE, service.SaveRun(ref taken));
    }

    [Fact]
    public void GetRunsGivesJustTheRunsThatMatchMetaDataAndStatus()
    {
      // Three runs: one matches both filters, one matches only the metadata, one only the status;
      // only the first is expected.
      Run match = SaveRun("run 1", "build 7", "running", 1);
      Run otherStatus = SaveRun("run 2", "build 7", "queued", 2);
      SaveRun("run 3", "build 8", "running", 3);

      Run[] runs;
      Assert.Equal(EMessagingFailureCode.NO_MESSAGING_FAILURE, service.GetRuns("build 7", "running", out runs));
      Assert.Equal(new[] { match.RunId }, Array.ConvertAll(runs, r => r.RunId));

      // A null status leaves the status free.
      service.GetRuns("build 7", null, out runs);
      Assert.Equal(new[] { match.RunId, otherStatus.RunId }, Array.ConvertAll(runs, r => r.RunId));

      // No run has this metadata, so the out array is null rather than empty.
      Assert.Equal(EMessagingFailureCode.RUN_NOT_FOUND, service.GetRuns("build 9", "running", out runs));
      Assert.Null(runs);
    }

    [Fact]
    public void GetLatestRunsGivesTheNewestRunsNewestFirst()
    {
      Run middle = SaveRun("run 2", null, "done", 2);
      SaveRun("run 1", null, "done", 1);
      Run newest = SaveRun("run 3", null, "done", 3);

      Run[] runs;
      // Runs were saved on days 2, 1 and 3; a count of 2 expects day 3 then day 2, leaving day 1
      // out.
      Assert.Equal(EMessagingFailureCode.NO_MESSAGING_FAILURE, service.GetLatestRuns(2, out runs));
      Assert.Equal(new[] { newest.RunId, middle.RunId }, Array.ConvertAll(runs, r => r.RunId));
    }
  }
}
