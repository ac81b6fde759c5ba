using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// Starts one of the stand-in programs of stubs/ under Mono on a free loopback port and stops it on Dispose.
/// </summary>
public sealed class StandInProcess : IDisposable
{
    private readonly Process process;

    public StandInProcess(string exeName, Func<int, string> arguments)
    {
        Port = FreePort();
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exeName);
        process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments(Port))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        });
        string line;
        while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("listening on"))
        {
        }
        if (line == null)
            throw new InvalidOperationException(exeName + " did not start: " + process.StandardError.ReadToEnd());
        Drain(process.StandardOutput);
        Drain(process.StandardError);
    }

    public int Port { get; private set; }

    private static void Drain(StreamReader reader)
    {
        new Thread(() => { while (reader.ReadLine() != null) { } }) { IsBackground = true }.Start();
    }

    public static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    public void Dispose()
    {
        if (!process.HasExited)
            process.Kill();
        process.Dispose();
    }
}
