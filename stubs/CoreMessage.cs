// Stand-in for the core daemon, the separate program that starts automation processes: it serves
// a singleton CoreMessage over IPC remoting at ipc://SelmevexCoreDaemon/CoreMessage and keeps the
// runs that it was asked to start. It starts no process, and its licence check always refuses.
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using Selmevex.Core.Framework.Interfaces.RemotingSupport;
using Selmevex.Core.Framework.Interfaces.Toolkits;

namespace Stubs
{
  /// <summary>
  /// The daemon stand-in's remoted object.
  /// </summary>
  public class CoreMessage : MarshalByRefObject, IRemoteProcessStart
  {
    readonly Hashtable runningRuns = new Hashtable();

    /// <summary>
    /// Serves the singleton CoreMessage on the SelmevexCoreDaemon IPC port of this process. The
    /// channel also sends, since under Mono a second IPC channel in the same process is refused.
    /// </summary>
    public static void Host()
    {
      ChannelServices.RegisterChannel(new IpcChannel("SelmevexCoreDaemon"), false);
      RemotingConfiguration.RegisterWellKnownServiceType(typeof(CoreMessage), "CoreMessage", WellKnownObjectMode.Singleton);
    }

    /// <summary>
    /// Keeps the singleton, and the runs it holds, for the life of the daemon.
    /// </summary>
    public override object InitializeLifetimeService()
    {
      return null;
    }

    #region IRemoteProcessStart Members

    public void StartProcess(IToolInputArgs inArgs)
    {
      lock (runningRuns)
        runningRuns[inArgs.RunId] = inArgs;
      Console.WriteLine("daemon stand-in: run " + inArgs.RunId + " is running");
    }

    public bool KillProcess(Guid inRunId)
    {
      lock (runningRuns)
      {
        if (runningRuns.ContainsKey(inRunId) == false)
          return false;
        runningRuns.Remove(inRunId);
      }
      Console.WriteLine("daemon stand-in: run " + inRunId + " is stopped");
      return true;
    }

    public bool IsLicensed()
    {
      return false;
    }

    #endregion
  }
}
