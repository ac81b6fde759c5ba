// Stands in for the alarm panel's Mode 2 port: a TLS connection (certificate for panel.example, TestCertificates/)
// carrying Mode 2 frames (byte 4, a two-byte big-endian count of the bytes after it, the command), and the panel's
// answers to the commands that the firmware update (FirmwareUpdate: unattended, and the wizard's Mode 2 send) sends, from the panel's state: its passcode, its areas,
// the firmware image it receives and that image's CRC; the start of the firmware update reboots it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using BasePanel.PanelAbstractions;
using RPSM;

namespace PanelStandIn
{
    internal partial class StandInPanel
    {
        private const byte M2_ACK = 252, M2_NAK = 253, M2_INFO = 254;
        // NAK error codes: a command this panel does not take, or one sent before the passcode was accepted.
        private const byte M2_NOT_SUPPORTED = 1, M2_NOT_AUTHORISED = 2;
        private const int M2_ITEM_DATA = 1350;

        private bool m_mode2PasscodeOk;
        private byte[] m_firmware = new byte[0];

        /// <summary>Stores each received firmware image with its first byte wrong (a transfer gone bad).</summary>
        public bool DamageFirmware;

        public void ArmArea(int area)
        {
            m_areas[area - 1] = ArmingState.Armed;
        }

        /// <summary>Listens for Mode 2 sessions on 127.0.0.1:port, one at a time, on a thread of its own.</summary>
        public void ListenMode2(int port, X509Certificate2 certificate)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (var tls = new SslStream(client.GetStream()))
                    {
                        try
                        {
                            tls.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
                            byte[] frame;
                            bool end = false;
                            while (!end && (frame = ReadMode2Frame(tls)) != null)
                            {
                                byte[] reply = HandleMode2(frame, ref end);
                                tls.Write(reply, 0, reply.Length);
                            }
                        }
                        catch (Exception ex) when (ex is IOException || ex is AuthenticationException)
                        {
                            Console.Error.WriteLine("mode 2 session dropped: " + ex.Message);
                        }
                        m_mode2PasscodeOk = false;
                        Console.WriteLine("mode 2 session ended");
                    }
                }
            }) { IsBackground = true }.Start();
        }

        private static byte[] ReadMode2Frame(Stream stream)
        {
            byte[] header = ReadExactly(stream, 3);
            if (header == null || header[0] != 4)
            {
                return null;
            }
            byte[] body = ReadExactly(stream, header[1] << 8 | header[2]);
            return body == null ? null : header.Concat(body).ToArray();
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                if ((n = stream.Read(buffer, read, count - read)) == 0)
                {
                    return null;
                }
            }
            return buffer;
        }

        /// <summary>One Mode 2 frame in, the answer out; end is set when the panel closes the session.</summary>
        private byte[] HandleMode2(byte[] frame, ref bool end)
        {
            byte command = frame[3];
            byte[] args = frame.Skip(4).ToArray();
            switch (command)
            {
                case 0x01: // What Are You, format 5 → [connection: 0x20 on-board network, 0x40 B450/B426 module]
                    return args.Length == 1 && args[0] == 5 ? Mode2Reply(M2_INFO, 0x20) : Mode2Reply(M2_NAK, M2_NOT_SUPPORTED);
                case 0x06: // Passcode and User Type Check [user type, passcode in 24 bytes] → [1: accepted]
                    m_mode2PasscodeOk = Encoding.ASCII.GetString(args, 1, args.Length - 1).TrimEnd('\0') == m_passcode;
                    return Mode2Reply(M2_INFO, (byte)(m_mode2PasscodeOk ? 1 : 0));
                case 0x05: // Terminate Session
                    end = true;
                    return Mode2Reply(M2_ACK);
            }
            if (!m_mode2PasscodeOk)
            {
                return Mode2Reply(M2_NAK, M2_NOT_AUTHORISED);
            }
            switch (command)
            {
                case 0x70: // Firmware Write Item [2, 6, 1, item number (2 bytes), 1350 bytes of the image]
                    return StoreFirmwareItem(args[3] << 8 | args[4], args.Skip(5).ToArray());
                case 0x71: // Request Firmware CRC [1, 6, 1, image length (4 bytes)] → [CRC, high byte first]
                    return FirmwareCrc(args[3] << 24 | args[4] << 16 | args[5] << 8 | args[6]);
                case 0x20: // Request Panel System Status → 7 bytes, the last: 0x20 AC fail, 0x10 battery missing, 0x08 low
                    return Mode2Reply(M2_INFO, 0, 0, 0, 0, 0, 0, 0); // power sound; the other bytes hold nothing read here
                case 0x26: // Request Area Status [area numbers, 2 bytes each; none: every area] → [area (2 bytes), state]...
                    return AreaStatus(args);
                case 0x7A: // Start Firmware Update [1, 1]: the panel applies the image and reboots
                    if (args.SequenceEqual(new byte[] { 1, 1 }))
                    {
                        Console.WriteLine("firmware update started: rebooting to apply the image received");
                        end = true;
                        return Mode2Reply(M2_ACK);
                    }
                    break;
            }
            return Mode2Reply(M2_NAK, M2_NOT_SUPPORTED);
        }

        private byte[] StoreFirmwareItem(int item, byte[] data)
        {
            int at = item * M2_ITEM_DATA;
            if (m_firmware.Length < at + data.Length)
            {
                Array.Resize(ref m_firmware, at + data.Length);
            }
            data.CopyTo(m_firmware, at);
            if (DamageFirmware && item == 0)
            {
                m_firmware[0] ^= 0xFF;
            }
            return Mode2Reply(M2_ACK);
        }

        /// <summary>CRC16 (GV4 polynomial, seed 7439) of the first length bytes of the image received.</summary>
        private byte[] FirmwareCrc(int length)
        {
            var crc16 = new CRC16();
            int crc = 7439;
            for (int i = 0; i < length; i++)
            {
                crc16.CalcCRC16GV4(crc, i < m_firmware.Length ? m_firmware[i] : (byte)0, out crc);
            }
            Console.WriteLine("firmware image received: {0} bytes, CRC 0x{1:X4}: {2}...", length, crc & 0xFFFF,
                Encoding.ASCII.GetString(m_firmware, 0, Math.Min(length, Math.Min(m_firmware.Length, 48))));
            return Mode2Reply(M2_INFO, (byte)(crc >> 8), (byte)crc);
        }

        private byte[] AreaStatus(byte[] args)
        {
            int[] areas = args.Length == 0 ? Enumerable.Range(1, m_areas.Length).ToArray()
                : Enumerable.Range(0, args.Length / 2).Select(i => args[2 * i] << 8 | args[2 * i + 1]).ToArray();
            if (areas.Any(a => a < 1 || a > m_areas.Length))
            {
                return Mode2Reply(M2_NAK, M2_NOT_SUPPORTED);
            }
            return Mode2Reply(M2_INFO, areas.SelectMany(a => new[] { (byte)(a >> 8), (byte)a, (byte)m_areas[a - 1] }).ToArray());
        }

        private static byte[] Mode2Reply(byte code, params byte[] data)
        {
            int count = 1 + data.Length;
            return new byte[] { 4, (byte)(count >> 8), (byte)count, code }.Concat(data).ToArray();
        }
    }
}
