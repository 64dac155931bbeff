namespace Selmevex.Core.Framework.Interfaces.Connectors
{
  /// <summary>
  /// The kind of store that a data connector reaches.
  /// </summary>
  public enum DataConnectorType
  {
    WEB_SERVICE,
    DATABASE
  }
}
