using System;
using System.Threading;
using Selmevex.Core.Component.Automation.Implementation.Documents;
using Selmevex.Core.Component.WebService.Implementation.Connectors;
using Selmevex.Core.Component.WebService.Implementation.Connectors.AutomationServiceInterfaceProxy;
using Selmevex.Core.Component.WebService.Interfaces.Connectors;
using Stubs;
using Xunit;

namespace Tests
{
  /// <summary>
  /// Calls by method name through CoreWebServiceConnector, on the web service stand-in hosted in
  /// this process.
  /// </summary>
  public class WebServiceConnectorTests : IDisposable
  {
    /// <summary>
    /// Every test starts its own service on this port, and Dispose stops it before the next test.
    /// </summary>
    const string URL = "http://127.0.0.1:18181/Automation/";

    readonly AutomationWebService webService = new AutomationWebService(URL);
    readonly CoreWebServiceConnector connector = new CoreWebServiceConnector();
    readonly Run run = new Run { Name = "run 1", RunStatus = "queued", RunMetaData = "build 7" };

    public WebServiceConnectorTests()
    {
      webService.Start();
    }

    public void Dispose()
    {
      webService.Stop();
    }

    [Fact]
    public void SavedRunIsHandedBackAndReadBackById()
    {
      var args = new object[] { run };
      // The argument array comes back holding a different Run object with the same RunId, so the
      // call writes its ref argument back into the array.
      Assert.Equal(true, connector.InvokeServiceMethod(EWebService.AUTOMATION, URL, "SaveRun", args));
      Assert.NotSame(run, args[0]);
      Assert.Equal(run.RunId, ((Run)args[0]).RunId);

      var found = (Run)connector.InvokeServiceMethod(EWebService.AUTOMATION, URL, "GetRunById", run.RunId);
      Assert.Equal("run 1", found.Name);
      Assert.Equal("queued", found.RunStatus);
      Assert.Equal("build 7", found.RunMetaData);
      Assert.Equal(run.CreatedTime, found.CreatedTime);

      // An id never saved comes back as null.
      Assert.Null(connector.InvokeServiceMethod(EWebService.AUTOMATION, URL, "GetRunById", Guid.NewGuid()));
    }

    [Fact]
    public void NullUrlGivesNull()
    {
      Assert.Null(connector.InvokeServiceMethod(EWebService.AUTOMATION, null, "GetRunById", run.RunId));
    }

    [Fact]
    public void GetRunByIdAsyncRaisesCompletedWithTheRun()
    {
      connector.InvokeServiceMethod(EWebService.AUTOMATION, URL, "SaveRun", new object[] { run });
      var proxy = (AutomationServiceInterface)connector.GetServiceProxy(EWebService.AUTOMATION, URL);
      var completed = new ManualResetEvent(false);
      GetRunByIdCompletedEventArgs completedArgs = null;
      proxy.GetRunByIdCompleted += (sender, e) => { completedArgs = e; completed.Set(); };

      proxy.GetRunByIdAsync(run.RunId);

      // Waits up to ten seconds for the completed event, which the handler signals from the
      // proxy's callback.
      Assert.True(completed.WaitOne(10000));
      Assert.Null(completedArgs.Error);
      Assert.Equal(run.RunId, completedArgs.Result.RunId);
    }
  }
}
