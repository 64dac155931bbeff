/*
 * Walks the automation back end end to end. It rebuilds the core database from Schema.sql and
 * saves and reads recipes and runs through AutomationService. It starts and kills a run, writes
 * log and server rows straight into the database and reads them back through the service. Last, it
 * saves and reads a run through the web service at the configured URL. Later steps reuse ids and
 * rows from earlier ones, so the order of the calls matters.
 */
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using Selmevex.Core.Component.Automation.Implementation.Documents;
using Selmevex.Core.Component.WebService.Implementation.Connectors;
using Selmevex.Core.Component.WebService.Interfaces.Connectors;
using Selmevex.Core.Framework.Implementation.Connectors;
using Selmevex.Core.Framework.Implementation.Logging.Documents;
using Selmevex.Core.Server.Automation;

namespace Example
{
  /// <summary>
  /// A short tour of the back end on the stand-ins: the core database that App.config's
  /// CoreDatabase entry names, the core daemon, and the web service at the AutomationServiceUrl setting.
  /// </summary>
  static class Program
  {
    static void Main()
    {
      // A fresh database: the file that the CoreDatabase entry names, with the schema applied.
      File.Delete("example.db");
      var service = new AutomationService(null);
      var databaseConnector = new CoreDatabaseConnector();
      // No transaction is passed, so the connector opens a connection of its own for the whole
      // schema script and closes it afterwards; the empty Hashtable adds no parameters.
      databaseConnector.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")), new Hashtable(), null);

      var nightly = new Recipe { Name = "nightly", Content = "build; test" };
      var weekly = new Recipe { Name = "weekly", Content = "build; test; package" };
      // A separate document with its own new RecipeId that only shares the name nightly with the
      // recipe saved above.
      var taken = new Recipe { Name = "nightly" };
      Recipe recipe;
      Console.WriteLine("SaveRecipe nightly: " + service.SaveRecipe(ref nightly));
      Console.WriteLine("SaveRecipe weekly: " + service.SaveRecipe(ref weekly));
      Console.WriteLine("GetRecipeByName weekly: " + service.GetRecipeByName("weekly", out recipe) + ", content " + recipe.Content);
      Console.WriteLine("SaveRecipe nightly again: " + service.SaveRecipe(ref taken));

      var queued = new Run { Name = "nightly 1", RunMetaData = "nightly", RunStatus = "queued" };
      var running = new Run { Name = "nightly 2", RunMetaData = "nightly", RunStatus = "running" };
      Run[] runs;
      Console.WriteLine("SaveRun nightly 1: " + service.SaveRun(ref queued));
      Console.WriteLine("SaveRun nightly 2: " + service.SaveRun(ref running));
      // Of the two saved runs, nightly 2 is the only one with metadata nightly and status running.
      Console.WriteLine("GetRuns nightly, running: " + service.GetRuns("nightly", "running", out runs) + ", " + Names(runs));
      Console.WriteLine("GetLatestRuns 2: " + service.GetLatestRuns(2, out runs) + ", " + Names(runs));

      // The RunId held by running after SaveRun is reused by KillRun, the log row and
      // GetLogByRunId below.
      service.StartAutomationProcess(new ProcessInputArgs { RunId = running.RunId });
      Console.WriteLine("StartAutomationProcess nightly 2: sent");
      Console.WriteLine("KillRun nightly 2: " + service.KillRun(running.RunId));
      Console.WriteLine("CheckLicense: " + service.CheckLicense());

      // A log and a server row, written as the daemon would.
      var logParameters = new Hashtable();
      // Each key becomes a command parameter name, so it must match the @ name in the INSERT text.
      logParameters.Add("@RunId", running.RunId);
      logParameters.Add("@EntryTime", DateTime.Now);
      logParameters.Add("@Message", "nightly 2 started");
      databaseConnector.ExecuteNonQuery("INSERT INTO LogEntries (RunId, EntryTime, Message) VALUES (@RunId, @EntryTime, @Message)", logParameters, null);
      var serverParameters = new Hashtable();
      serverParameters.Add("@Name", "build-01");
      databaseConnector.ExecuteNonQuery("INSERT INTO Servers (Name) VALUES (@Name)", serverParameters, null);

      foreach (LogEntry entry in service.GetLogByRunId(running.RunId))
        Console.WriteLine("GetLogByRunId nightly 2: " + entry.EntryTime + " " + entry.Message);
      Server[] servers;
      // servers[0] exists here only because of the Servers row inserted above.
      Console.WriteLine("GetServers: " + service.GetServers(out servers) + ", " + servers[0].Name);

      string url = ConfigurationManager.AppSettings["AutomationServiceUrl"];
      var webServiceConnector = new CoreWebServiceConnector();
      var saveArgs = new object[] { new Run { Name = "remote 1", RunStatus = "queued" } };
      // An object[] passed to a params object[] parameter is used as the argument list itself, so
      // the Run is the call's one argument.
      Console.WriteLine("web service SaveRun remote 1: " + webServiceConnector.InvokeServiceMethod(EWebService.AUTOMATION, url, "SaveRun", saveArgs));
      // The single Guid is wrapped in a one-element argument array; the Run constructor set its
      // value when saveArgs was built.
      var remoteRun = (Run)webServiceConnector.InvokeServiceMethod(EWebService.AUTOMATION, url, "GetRunById", ((Run)saveArgs[0]).RunId);
      Console.WriteLine("web service GetRunById: " + remoteRun.Name + ", " + remoteRun.RunStatus);
    }

    /// <summary>
    /// An empty array gives an empty string.
    /// </summary>
    static string Names(Run[] inRuns)
    {
      return string.Join(", ", Array.ConvertAll(inRuns, run => run.Name));
    }
  }
}
