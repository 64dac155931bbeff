// Starts a stand-in as a program of its own: "daemon" serves the core daemon stand-in, and
// "webservice <url>" the automation web service stand-in at that loopback URL. Each runs until
// its process is stopped.
using System;
using System.Threading;

namespace Stubs
{
  static class Program
  {
    static void Main(string[] inArgs)
    {
      if (inArgs[0] == "daemon")
        CoreMessage.Host();
      else
        new AutomationWebService(inArgs[1]).Start();

      Console.WriteLine(inArgs[0] + " stand-in is running");
      Thread.Sleep(Timeout.Infinite);
    }
  }
}
