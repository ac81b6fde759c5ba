// Stand-in for the remote cloud portal: start command.
//   CloudPortal.exe <port> [--account email:password]... [--client id:secret]... [--panel cloudId]... [--licenses n]
// Serves http://127.0.0.1:<port>/ until Enter or Ctrl+C.
using System;
using System.Threading;

namespace CloudPortal
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: CloudPortal <port> [--account email:password]... [--client id:secret]... [--panel cloudId]... [--licenses n]");
                return 1;
            }

            var state = new PortalState();
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                string[] pair = args[i + 1].Split(new[] { ':' }, 2);
                switch (args[i])
                {
                    case "--account": state.Accounts[pair[0]] = pair.Length > 1 ? pair[1] : string.Empty; break;
                    case "--client": state.Clients[pair[0]] = pair.Length > 1 ? pair[1] : string.Empty; break;
                    case "--panel": state.Panels[args[i + 1]] = new CloudPanel { CloudId = args[i + 1] }; break;
                    case "--licenses": state.FreeLicenses = int.Parse(args[i + 1]); break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 1;
                }
            }

            using (var server = new PortalServer(port, state))
            {
                server.Start();
                Console.WriteLine("Cloud portal stand-in on http://127.0.0.1:{0}/", port);
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                new Thread(() => { if (Console.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
                stop.WaitOne();
            }
            return 0;
        }
    }
}
