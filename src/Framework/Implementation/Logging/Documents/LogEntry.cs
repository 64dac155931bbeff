using System;

namespace Selmevex.Core.Framework.Implementation.Logging.Documents
{
  /// <summary>
  /// One line of a run's log.
  /// </summary>
  public class LogEntry
  {
    public Guid RunId { get; set; }

    public DateTime EntryTime { get; set; }

    public string Message { get; set; }
  }
}
