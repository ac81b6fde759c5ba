// Stands in for an alarm panel (a device): one panel of a given type on UDP 127.0.0.1, answering the panel
// protocol that BasePanel's command layer speaks, from its own state.
//   mono PanelStandIn.exe --port 7700 --type GV3_STEP2_9412 --passcode 123456 --datalock 1234 [--product D9412GV3]
// --type is an RPSEnums.DBPanelTypes name or number; --product is the type string the panel reports (WhatAreYou,
// RequestPanelStatus), by default the type's description; it must equal the panel type's name in the database.
// After each command that changes the panel it prints a state line: "state areas=<state per area> bypassed=<points>".
// --mode2 PORT also serves the panel's Mode 2 port over TLS as panel.example (Mode2.cs); --armed arms area 1, and
// --corrupt stores each firmware image received there with one byte wrong.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using BasePanel.Enums;

namespace PanelStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < args.Length; i++)
            {
                options[args[i].TrimStart('-')] = i + 1 < args.Length && !args[i + 1].StartsWith("--") ? args[++i] : "";
            }
            string port, type;
            if (!options.TryGetValue("port", out port) || !options.TryGetValue("type", out type))
            {
                Console.Error.WriteLine("usage: PanelStandIn --port N --type DBPanelType [--passcode P] [--datalock D] [--product NAME] [--mode2 PORT] [--armed] [--corrupt]");
                return 2;
            }
            var panelType = (RPSEnums.DBPanelTypes)Enum.Parse(typeof(RPSEnums.DBPanelTypes), type, true);
            string passcode, datalock, product;
            options.TryGetValue("passcode", out passcode);
            options.TryGetValue("datalock", out datalock);
            options.TryGetValue("product", out product);
            var panel = new StandInPanel(panelType, passcode ?? "123456", datalock ?? "0", product);
            panel.DamageFirmware = options.ContainsKey("corrupt");
            if (options.ContainsKey("armed"))
            {
                panel.ArmArea(1);
            }
            string mode2;
            if (options.TryGetValue("mode2", out mode2))
            {
                string pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestCertificates", "panel.pfx");
                panel.ListenMode2(int.Parse(mode2), new X509Certificate2(pfx, ""));
                Console.WriteLine("listening on 127.0.0.1:" + mode2 + " (Mode 2, TLS as panel.example)");
            }

            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, int.Parse(port))))
            {
                Console.WriteLine("listening on 127.0.0.1:" + port);
                while (true)
                {
                    IPEndPoint from = null;
                    byte[] request = udp.Receive(ref from);
                    try
                    {
                        byte[] reply = panel.Handle(request);
                        if (reply != null)
                        {
                            udp.Send(reply, reply.Length, from);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A request the panel cannot take apart goes unanswered, as on the device.
                        Console.Error.WriteLine("request not handled: " + ex.Message);
                    }
                }
            }
        }
    }
}
