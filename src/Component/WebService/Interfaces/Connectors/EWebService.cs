namespace Selmevex.Core.Component.WebService.Interfaces.Connectors
{
  /// <summary>
  /// The web services that the web service connector builds proxies for.
  /// </summary>
  public enum EWebService
  {
    AUTOMATION
  }
}
