using System;
using Selmevex.Core.Framework.Interfaces.Toolkits;

namespace Selmevex.Core.Framework.Interfaces.RemotingSupport
{
  /// <summary>
  /// The core daemon's remoted object, reached at ipc://SelmevexCoreDaemon/CoreMessage.
  /// </summary>
  public interface IRemoteProcessStart
  {
    void StartProcess(IToolInputArgs inArgs);

    bool KillProcess(Guid inRunId);

    bool IsLicensed();
  }
}
