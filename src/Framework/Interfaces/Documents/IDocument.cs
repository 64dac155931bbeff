namespace Selmevex.Core.Framework.Interfaces.Documents
{
  /// <summary>
  /// A document that a format saves. Only a dirty document is written.
  /// </summary>
  public interface IDocument
  {
    bool IsDirty { get; set; }
  }
}
