using System;

namespace Selmevex.Core.Framework.Interfaces.Toolkits
{
  /// <summary>
  /// Input of a process that the daemon starts: the run that it executes.
  /// </summary>
  public interface IToolInputArgs
  {
    Guid RunId { get; }
  }
}
