// Stands in for an alarm panel (a device): one panel of a given type on UDP 127.0.0.1, answering the panel
// protocol that 023's command layer speaks, from its own state.
//   mono PanelStandIn.exe --port 7700 --type GV3_STEP2_9412 --passcode 123456 --datalock 1234 [--product D9412GV3]
// --type is an RPSEnums.DBPanelTypes name or number; --product is the type string the panel reports (WhatAreYou,
// RequestPanelStatus), by default the type's description; it must equal the panel type's name in the database.
// After each command that changes the panel it prints a state line: "state areas=<state per area> bypassed=<points>".
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using BasePanel.Enums;

namespace PanelStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i].TrimStart('-')] = args[i + 1];
            }
            string port, type;
            if (!options.TryGetValue("port", out port) || !options.TryGetValue("type", out type))
            {
                Console.Error.WriteLine("usage: PanelStandIn --port N --type DBPanelType [--passcode P] [--datalock D] [--product NAME]");
                return 2;
            }
            var panelType = (RPSEnums.DBPanelTypes)Enum.Parse(typeof(RPSEnums.DBPanelTypes), type, true);
            string passcode, datalock, product;
            options.TryGetValue("passcode", out passcode);
            options.TryGetValue("datalock", out datalock);
            options.TryGetValue("product", out product);
            var panel = new StandInPanel(panelType, passcode ?? "123456", datalock ?? "0", product);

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
