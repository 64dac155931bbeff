namespace Selmevex.Core.Framework.Implementation.WebService
{
  /// <summary>
  /// Result of the web service's health check.
  /// </summary>
  public class HealthStatus
  {
  }
}
