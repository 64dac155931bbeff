using System;
using Selmevex.Core.Framework.Interfaces.Toolkits;

namespace Selmevex.Core.Server.Automation
{
  /// <summary>
  /// Input of an automation process: the run that the daemon starts.
  /// </summary>
  [Serializable]
  public class ProcessInputArgs : IToolInputArgs
  {
    public Guid RunId { get; set; }
  }
}
