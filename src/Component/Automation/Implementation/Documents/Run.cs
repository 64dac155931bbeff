using System;
using Selmevex.Core.Framework.Interfaces.Documents;

namespace Selmevex.Core.Component.Automation.Implementation.Documents
{
  /// <summary>
  /// One run of an automation recipe. A new run has a new id, its creation time and is dirty.
  /// </summary>
  public class Run : IDocument
  {
    public Run()
    {
      RunId = Guid.NewGuid();
      CreatedTime = DateTime.Now;
      IsDirty = true;
    }

    public Guid RunId { get; set; }

    public string Name { get; set; }

    public string RunStatus { get; set; }

    public string RunMetaData { get; set; }

    public DateTime CreatedTime { get; set; }

    #region IDocument Members

    public bool IsDirty { get; set; }

    #endregion
  }
}
