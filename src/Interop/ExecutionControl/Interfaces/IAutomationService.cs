/*
 * Declares the automation back end's operations on recipes, runs, logs and servers, and its job
 * control. Most calls return an EMessagingFailureCode and hand data back through out parameters.
 * SaveRecipe and SaveRun take their document by ref, so the caller's variable may refer to another
 * instance afterwards.
 */
using System;
using Selmevex.Core.Component.WebService.Interfaces.Messages;
using Selmevex.Core.Framework.Implementation.Logging.Documents;
using Selmevex.Core.Framework.Interfaces.Toolkits;

namespace Selmevex.Core.Interop.ExecutionControl.Interfaces
{
  using Selmevex.Core.Component.Automation.Implementation.Documents;

  /// <summary>
  /// The automation back end: recipes, runs, their logs and servers, and job control.
  /// </summary>
  public interface IAutomationService
  {
    EMessagingFailureCode SaveRecipe(ref Recipe recipeToSave);

    /// <summary>
    /// Returns nothing, so the caller cannot tell from this call whether the process started.
    /// </summary>
    void StartAutomationProcess(IToolInputArgs processArgs);

    EMessagingFailureCode GetRecipeById(Guid recipeId, out Recipe recipe);

    EMessagingFailureCode GetRecipeByName(string recipeName, out Recipe recipe);

    EMessagingFailureCode DeleteRecipe(Recipe recipeToDelete);

    EMessagingFailureCode SaveRun(ref Run runToSave);

    EMessagingFailureCode GetRunById(Guid runId, out Run run);

    EMessagingFailureCode GetRuns(string runMetaData, string runStatus, out Run[] runs);

    EMessagingFailureCode GetLatestRuns(int numberOfRuns, out Run[] runs);

    EMessagingFailureCode KillRun(Guid runId);

    bool CheckLicense();

    /// <summary>
    /// Returns the entries directly, without a failure code.
    /// </summary>
    LogEntry[] GetLogByRunId(Guid runId);

    EMessagingFailureCode GetServers(out Server[] servers);
  }
}
