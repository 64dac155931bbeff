/*
 * Exposes recipe, run, log and server operations backed by the core database, plus process control
 * that forwards to a daemon over .NET Remoting IPC. Each database call builds a fresh format
 * object and CoreDatabaseConnector, hands it a Hashtable filter or a document, and maps the
 * outcome onto an EMessagingFailureCode. Daemon calls get a remoting proxy and revert to the
 * process identity when web.config enables impersonation. Each makes one call and undoes the
 * revert in a finally block. KillRun combines both paths, updating the run's stored status around
 * the daemon call.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Remoting;
using System.Security.Principal;
using System.Web.Compilation;
using System.Web.Configuration;
using System.Web.Services.Protocols;
//Component references
using Selmevex.Core.Component.Automation.Implementation.Documents;
using Selmevex.Core.Component.Automation.Implementation.Formats;
using Selmevex.Core.Component.WebService.Interfaces.Messages;
using Selmevex.Core.Component.WebService.Implementation.Connectors.AutomationServiceInterfaceProxy;
//Framework implementation references
using Selmevex.Core.Framework.Implementation.Connectors;
using Selmevex.Core.Framework.Implementation.Logging.Documents;
using Selmevex.Core.Framework.Implementation.Logging.Formats;
using Selmevex.Core.Interop.ExecutionControl.Interfaces;
//Framework interface references
using Selmevex.Core.Framework.Interfaces.RemotingSupport;
using Selmevex.Core.Framework.Interfaces.Toolkits;
using Selmevex.Core.Framework.Interfaces.Formats;
using Selmevex.Core.Framework.Interfaces.Documents;

namespace Selmevex.Core.Component.WebService.Implementation.Connectors
{
  // Server alone would name the Selmevex.Core.Server namespace.
  using Server = Selmevex.Core.Component.Automation.Implementation.Documents.Server;

  public class AutomationService: IAutomationService
  {
    public AutomationService( string dbConnectionString )
    {
      // A null or empty string leaves the connection string as it was. Because the setter is a
      // static call on ConnectionManager, the value is not tied to this instance.
      if (string.IsNullOrEmpty(dbConnectionString) == false)
        Selmevex.Core.Framework.Implementation.DataAccess.ConnectionManager.SetConnectionString(dbConnectionString);
    }

    /// <summary>
    /// Returns NO_MESSAGING_FAILURE only when SaveDocument reports true. A false result and any
    /// SqlException other than 2627 both give RECIPE_SAVE_FAILED, and exceptions of other types are
    /// not caught here.
    /// </summary>
    public EMessagingFailureCode SaveRecipe(ref Recipe recipeToSave)
    {
      CoreRecipeFormat recipeFormat = new CoreRecipeFormat();

      try
      {
        CoreDatabaseConnector databaseConnector = new CoreDatabaseConnector();

        if (recipeFormat.SaveDocument( recipeToSave, databaseConnector, null ))
          return EMessagingFailureCode.NO_MESSAGING_FAILURE;

      }
      catch ( SqlException e )
      {
        // SQL Server raises error 2627 for a duplicate key in a unique or primary key constraint,
        // which is reported as a name clash.
        if (e.Number == 2627)
          return EMessagingFailureCode.RECIPE_NAME_NOT_UNIQUE;
        else
          return EMessagingFailureCode.RECIPE_SAVE_FAILED;
      }

      return EMessagingFailureCode.RECIPE_SAVE_FAILED;
    }

    /// <summary>
    /// Reads the identity section of the application root's web.config. A missing section, or any
    /// exception while opening or casting it, counts as not impersonating.
    /// </summary>
    static bool IsImpersonated()
    {

      try
      {
        // Get this application's configuration file.
        Configuration myConfig = WebConfigurationManager.OpenWebConfiguration("~/");

        // Get the identity section.
        IdentitySection identSection = (IdentitySection)myConfig.GetSection("system.web/identity");

        return identSection != null ? identSection.Impersonate : false;
      }
      catch
      {
        return false;
      }
    }

    public void StartAutomationProcess(IToolInputArgs processArgs)
    {
      // Activator.GetObject only builds a proxy, so a daemon that is not listening shows up as an
      // exception from the later StartProcess call.
      IRemoteProcessStart remotedProcessStart =
             (IRemoteProcessStart)Activator.GetObject(
                    typeof(IRemoteProcessStart),
                    "ipc://SelmevexCoreDaemon/CoreMessage");

      WindowsImpersonationContext impersonatedUser = null;

      // Passing a zero token reverts the thread to the process identity, so the daemon is called
      // as the worker process account. Undo in finally restores the impersonated identity even if
      // StartProcess throws.
      if (IsImpersonated())
        impersonatedUser = WindowsIdentity.Impersonate(IntPtr.Zero);

      try
      {
        remotedProcessStart.StartProcess(processArgs);
      }
      finally
      {
        if (impersonatedUser != null)
          impersonatedUser.Undo();
      }
    }

    public EMessagingFailureCode GetRecipeById(Guid recipeId, out Recipe recipe)
    {
      var filters = new Hashtable();
      filters.Add(FilterHashKeys.RECIPE_ID, recipeId);
      return GetRecipeByFilter(out recipe, filters);
    }

    public EMessagingFailureCode GetRecipeByName(string recipeName, out Recipe recipe)
    {
      var filters = new Hashtable();
      filters.Add(FilterHashKeys.RECIPE_NAME, recipeName);
      return GetRecipeByFilter(out recipe, filters);
    }

    /// <summary>
    /// recipe is set to null first so it is assigned on every path. A filter that matches nothing
    /// returns RECIPE_NOT_SAVED with recipe still null.
    /// </summary>
    static EMessagingFailureCode GetRecipeByFilter( out Recipe recipe, Hashtable recipeFilter  )
    {
      recipe = null;

      CoreRecipeFormat recipeFormat = new CoreRecipeFormat();
      CoreDatabaseConnector databaseConnector = new CoreDatabaseConnector();

      recipe = (Recipe)recipeFormat.RetrieveDocument(recipeFilter, databaseConnector);

      if (recipe == null)
        return EMessagingFailureCode.RECIPE_NOT_SAVED;

      return EMessagingFailureCode.NO_MESSAGING_FAILURE;
    }

    public EMessagingFailureCode DeleteRecipe( Recipe recipeToDelete )
    {
      var recipeFormat = new CoreRecipeFormat();
      var databaseConnector = new CoreDatabaseConnector();

      // Only a false result from DeleteDocument becomes RECIPE_DELETE_FAILED; exceptions are not
      // caught here.
      if (recipeFormat.DeleteDocument( recipeToDelete, databaseConnector ) == false)
        return EMessagingFailureCode.RECIPE_DELETE_FAILED;

      return EMessagingFailureCode.NO_MESSAGING_FAILURE;
    }

    /// <summary>
    /// Mirrors SaveRecipe with run codes: error 2627 gives RUN_NAME_NOT_UNIQUE, and a false save or
    /// any other SqlException gives RUN_SAVE_FAILED.
    /// </summary>
    public EMessagingFailureCode SaveRun( ref Run runToSave)
    {
      CoreRunFormat runFormat = new CoreRunFormat();

      try
      {
        CoreDatabaseConnector databaseConnector = new CoreDatabaseConnector();

        if (runFormat.SaveDocument(runToSave, databaseConnector, null))
          return EMessagingFailureCode.NO_MESSAGING_FAILURE;
      }
      catch(SqlException e )
      {
        if (e.Number == 2627)
          return EMessagingFailureCode.RUN_NAME_NOT_UNIQUE;
        else
          return EMessagingFailureCode.RUN_SAVE_FAILED;
      }

      return EMessagingFailureCode.RUN_SAVE_FAILED;
    }


    public EMessagingFailureCode GetRunById(Guid runId, out Run run)
    {
      run = null;

      CoreRunFormat runFormat = new CoreRunFormat();
      CoreDatabaseConnector databaseConnector = new CoreDatabaseConnector();

      var runFilter = new Hashtable();
      runFilter.Add(FilterHashKeys.RUN_ID, runId);

      run = (Run)runFormat.RetrieveDocument(runFilter, databaseConnector);

      if (run == null)
        return EMessagingFailureCode.RUN_NOT_FOUND;

      return EMessagingFailureCode.NO_MESSAGING_FAILURE;
    }

    public EMessagingFailureCode GetRuns(string runMetaData, string runStatus, out Run[] runs)
    {
      runs = null;

      var runFormat = new CoreRunFormat();
      var databaseConnector = new CoreDatabaseConnector();

      var runFilter = new Hashtable();
      // Both values go into the filter even when null; how they narrow the query is decided by
      // CoreRunFormat.
      runFilter.Add(FilterHashKeys.RUN_METADATA, runMetaData);
      runFilter.Add(FilterHashKeys.RUN_STATUS, runStatus);

      var returnedRuns = runFormat.RetrieveDocuments(runFilter, databaseConnector);

      // An empty result leaves runs null rather than an empty array, so the caller gets
      // RUN_NOT_FOUND and no array.
      if (returnedRuns.Count > 0)
        runs = (Run[])returnedRuns.ToArray(typeof(Run));

      if (runs == null)
        return EMessagingFailureCode.RUN_NOT_FOUND;

      return EMessagingFailureCode.NO_MESSAGING_FAILURE;
    }

    /// <summary>
    /// Always reports success; runs is whatever CoreRunFormat.GetLatestRuns returns for the
    /// requested count.
    /// </summary>
    public EMessagingFailureCode GetLatestRuns(int numberOfRuns, out Run[] runs)
    {
      var runFormat = new CoreRunFormat();
      var databaseConnector = new CoreDatabaseConnector();

      runs = runFormat.GetLatestRuns(numberOfRuns, databaseConnector);
      return EMessagingFailureCode.NO_MESSAGING_FAILURE;
    }

    /// <summary>
    /// Example for a queued run the daemon does not hold: its status is saved as killed,
    /// KillProcess returns false, and waitDBUpdate sends it to the re-read. The re-read then finds
    /// killed and reports success.
    /// </summary>
    public EMessagingFailureCode KillRun(Guid runId)
    {
      Run runToKill;
      EMessagingFailureCode failureCode = GetRunById(runId, out runToKill); 

      // An unknown id returns the RUN_NOT_FOUND code from GetRunById unchanged.
      if (runToKill == null)
        return failureCode;

      bool waitDBUpdate = false;

      //Dealing with runs that weren't yet sent to the daemon!
      if (runToKill.RunStatus == "accepted"
        || runToKill.RunStatus == "queued")
      {
        runToKill.RunStatus = "killed";
        // IsDirty marks the run as changed so that SaveRun writes the new status.
        runToKill.IsDirty = true;
        SaveRun(ref runToKill);
        // This lets a false result from the daemon fall through to the database re-read instead of
        // returning KILL_FAILED.
        waitDBUpdate = true;
      }

      IRemoteProcessStart remotedProcessStart =
             (IRemoteProcessStart)Activator.GetObject(
                    typeof(IRemoteProcessStart),
                    "ipc://SelmevexCoreDaemon/CoreMessage");

      bool bDone;

      WindowsImpersonationContext impersonatedUser = null;
      // Same identity revert as StartAutomationProcess, restored in finally whether or not
      // KillProcess throws.
      if (IsImpersonated())
        impersonatedUser = WindowsIdentity.Impersonate(IntPtr.Zero);

      try
      {
        bDone = remotedProcessStart.KillProcess(runId);
      }
      finally
      {
        if (impersonatedUser != null)
          impersonatedUser.Undo();
      }

      // run was on that server, kill it.
      if (bDone)
      {
        runToKill.RunStatus = "killed";
        runToKill.IsDirty = true;
        SaveRun(ref runToKill);
        return EMessagingFailureCode.NO_MESSAGING_FAILURE; // all good
      }
      else if (waitDBUpdate == false )
      {
        // The daemon did not kill the run and it was never marked killed in the database, so the
        // failure is reported at once.
        return EMessagingFailureCode.KILL_FAILED;
      }

      //was not on that server, check whether the database shows it killed
      GetRunById(runId, out runToKill);
      // KILL_WAIT_FOR_DONE signals that the stored status has not yet become killed.
      if (runToKill.RunStatus != "killed")
        return EMessagingFailureCode.KILL_WAIT_FOR_DONE; // still not updated yet 

      return EMessagingFailureCode.NO_MESSAGING_FAILURE;
    }


    /// <summary>
    /// Asks the daemon for its licence state, using the same proxy and identity revert as
    /// StartAutomationProcess.
    /// </summary>
    public bool CheckLicense()
    {
      IRemoteProcessStart remotedProcessStart =
             (IRemoteProcessStart)Activator.GetObject(
                    typeof(IRemoteProcessStart),
                    "ipc://SelmevexCoreDaemon/CoreMessage");

      WindowsImpersonationContext impersonatedUser = null;

      if (IsImpersonated())
        impersonatedUser = WindowsIdentity.Impersonate(IntPtr.Zero);

      try
      {
        return remotedProcessStart.IsLicensed();
      }
      finally
      {
        if (impersonatedUser != null)
          impersonatedUser.Undo();
      }
    }


    public LogEntry[] GetLogByRunId( Guid runId )
    {
      var logEntryFormat = new CoreLogEntryFormat();
      var logEntryConnector = new CoreDatabaseConnector();
      var logFilter = new Hashtable();

      logFilter.Add(FilterHashKeys.LOG_ENTRY_BY_RUN_ID, runId);
      var logs = logEntryFormat.RetrieveDocuments(logFilter, logEntryConnector);

      // Returns an empty array when no entries match. Cast throws InvalidCastException if the
      // format returns any item that is not a LogEntry.
      return logs.Cast<LogEntry>().ToArray();
    }

    public EMessagingFailureCode GetServers(out Server[] servers)
    {
      servers = null;

      CoreServerFormat serverFormat = new CoreServerFormat();
      CoreDatabaseConnector databaseConnector = new CoreDatabaseConnector();

      // An empty filter asks CoreServerFormat for every server. If none are found, servers stays
      // null and NO_SERVERS_AVAILABLE is returned.
      var availableServers = serverFormat.RetrieveDocuments(new Hashtable(), databaseConnector);

      if (availableServers.Count > 0)
        servers = (Server[])availableServers.ToArray(typeof(Server));

      if (servers == null)
        return EMessagingFailureCode.NO_SERVERS_AVAILABLE;

      return EMessagingFailureCode.NO_MESSAGING_FAILURE;
    }

  }
}
