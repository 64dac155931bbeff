namespace Selmevex.Core.Framework.Interfaces.Formats
{
  /// <summary>
  /// Keys of the filter Hashtable that the formats read when retrieving documents.
  /// </summary>
  public enum FilterHashKeys
  {
    RECIPE_ID,
    RECIPE_NAME,
    RUN_ID,
    RUN_METADATA,
    RUN_STATUS,
    LOG_ENTRY_BY_RUN_ID
  }
}
