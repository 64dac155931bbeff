namespace Selmevex.Core.Component.WebService.Interfaces.Messages
{
  /// <summary>
  /// Result codes of the automation web service's calls.
  /// </summary>
  public enum EMessagingFailureCode
  {
    NO_MESSAGING_FAILURE,
    RECIPE_NAME_NOT_UNIQUE,
    RECIPE_SAVE_FAILED,
    RECIPE_NOT_SAVED,
    RECIPE_DELETE_FAILED,
    RUN_NAME_NOT_UNIQUE,
    RUN_SAVE_FAILED,
    RUN_NOT_FOUND,
    KILL_FAILED,
    KILL_WAIT_FOR_DONE,
    NO_SERVERS_AVAILABLE
  }
}
