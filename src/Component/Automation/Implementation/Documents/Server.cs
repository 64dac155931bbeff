namespace Selmevex.Core.Component.Automation.Implementation.Documents
{
  /// <summary>
  /// A server that automation processes run on.
  /// </summary>
  public class Server
  {
    public string Name { get; set; }
  }
}
