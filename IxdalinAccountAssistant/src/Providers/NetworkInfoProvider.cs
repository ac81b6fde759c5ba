/*
 * Reports whether a fixed public host answers a single ping.
 */
namespace Ixdalin.AccountAssistant.Providers
{
  using System;
  using System.Net.NetworkInformation;

  public class NetworkInfoProvider : INetworkInfoProvider
  {
    public bool IsInternetReachable()
    {
      try
      {
        var ping = new Ping();
        var remoteHost = "google.com";
        var buffer = new byte[32]; // default buffer size
        var timeout = 1000; // 1s
        var options = new PingOptions();

        // The ping sends a 32-byte payload and waits at most 1000 ms, blocking the calling thread.
        var reply = ping.Send(remoteHost, timeout, buffer, options);

        // Only IPStatus.Success counts as reachable. Timeouts and other statuses give false.
        return reply.Status == IPStatus.Success;
      }
      catch (Exception e)
      {
        // Any exception, for example a failed name lookup, is written to the console and reported
        // as not reachable.
        Console.WriteLine(e);
        return false;
      }
    }
  }
}
