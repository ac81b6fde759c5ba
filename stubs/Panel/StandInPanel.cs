// Stands in for an alarm panel (a device): its state (areas, points and their bypass, the parameter image
// with the users in it, passcode, data lock) and its answers to each command of BasePanel's command layer.
// The item layout and the CRC routines are the panel type's own (its item library, through STPanelFactory),
// so the CRCs agree with those the client computes over the same bytes.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using BasePanel;
using BasePanel.Connectors;
using BasePanel.Encryption;
using BasePanel.Enums;
using BasePanel.Interfaces;
using BasePanel.PanelAbstractions;
using BasePanel.PanelFamilys;
using BasePanel.Utils;
using PanelFactory;
using RPSM;
using Num = System.Numerics.BigInteger;

namespace PanelStandIn
{
    internal partial class StandInPanel
    {
        private const byte NAK = 0x02, ACK = 0x03, DATA = 0x0A;
        private const int POINTS = 32, POINTS_PER_STATUS = 8, CRCS_PER_BLOCK = 100;
        private const int SLICE_SIZE = 512, SUBSLICE_SIZE = 128, CRC32S_PER_REPLY = 60;

        private enum PifFamily { Step2, Step3, GSeries, BSeries }

        private readonly string m_passcode;
        private readonly string m_product;
        private readonly bool m_xorHandshake;
        private readonly PifFamily m_family;
        private readonly IBasePIFItems m_items;
        private readonly byte[] m_image;
        private readonly ArmingState[] m_areas;
        private readonly bool[] m_bypassed = new bool[POINTS];
        private readonly Random m_random = new Random();

        // One RPS session at a time.
        private bool m_passcodeOk;
        private readonly ExclusiveOrEncryptionService m_xor = new ExclusiveOrEncryptionService();
        private byte[] m_challenge;
        private Num m_prime, m_generator, m_secret;
        private byte[] m_salt, m_publicKeyA;
        private KeyStream m_xmit, m_recv;
        private bool m_encrypted;

        public StandInPanel(RPSEnums.DBPanelTypes type, string passcode, string datalock, string product)
        {
            STBasePanel panel = STPanelFactory.CreatePanel(type);
            if (panel == null)
            {
                throw new ArgumentException("No panel class for type " + type);
            }
            m_passcode = passcode;
            m_product = product ?? RPSEnums.GetDescription(type);
            using (BasePanelConnector connector = panel.CreateConnector(STBasePanel.ConnectorType.UDP_CONNECTOR))
            {
                m_xorHandshake = connector is Gv3UDPConnector;
            }
            if (m_xorHandshake)
            {
                m_xor.Passcode = passcode;
            }
            m_family = panel is GV3Step2BasePanel ? PifFamily.Step2 : panel is GV4Step3BasePanel ? PifFamily.Step3
                : panel is BSeriesBasePanel ? PifFamily.BSeries : PifFamily.GSeries;
            m_items = panel.Items;
            int size = Math.Max(m_items.RawPIFSize, m_items.PIFOffsets.Sum(o => o.NumberOfPackets * o.PacketByteSize));
            m_image = new byte[(size + SLICE_SIZE - 1) / SLICE_SIZE * SLICE_SIZE];
            int areaCount = panel.AREA_COUNT > 0 ? panel.AREA_COUNT : 8;
            m_areas = Enumerable.Repeat(ArmingState.Disarmed, areaCount).ToArray();

            // The data lock sits in the first two bytes of item 0, XORed with 0xA31D, low byte first.
            int code = int.Parse(datalock) ^ 0xA31D;
            int at = m_family == PifFamily.BSeries ? 0 : m_items.PIFOffsets[0].Offset;
            m_image[at] = (byte)code;
            m_image[at + 1] = (byte)(code >> 8);
        }

        /// <summary>
        /// One datagram from the client in, the datagram to send back out (null: no answer).
        /// </summary>
        public byte[] Handle(byte[] packet)
        {
            if (packet.Length < 7)
            {
                return null;
            }
            return m_xorHandshake ? HandleXor(packet) : HandleDiffieHellman(packet);
        }

        private byte[] HandleXor(byte[] packet)
        {
            // Bytes after the sequence byte are XORed with (sequence + P3) of this panel's passcode.
            m_xor.SequenceNumber = packet[0];
            byte[] body = Unwrap(m_xor.Decrypt(packet));
            byte[] reply = body == null ? Reply(NAK) : Dispatch(body);
            if (reply == null)
            {
                return null;
            }
            byte[] wrapped = Wrap(packet[0], reply);
            // The client keeps header bytes 1-2 of each answer as its next anti-replay keys.
            wrapped[1] = (byte)(0x80 | m_random.Next(256));
            wrapped[2] = (byte)m_random.Next(256);
            return m_xor.Encrypt(wrapped);
        }

        private byte[] HandleDiffieHellman(byte[] packet)
        {
            byte[] body;
            byte seq = packet[0];
            KeyStream sender = m_encrypted ? m_xmit : null;
            if (m_encrypted)
            {
                KeyStream trial = m_recv.Copy();
                byte[] plain = trial.Receive(packet);
                body = Unwrap(plain);
                if (body != null)
                {
                    m_recv = trial;
                    seq = plain[0];
                }
                else
                {
                    body = Unwrap(packet);
                    EndSession();
                    if (body == null || body[2] != 0x49)
                    {
                        // Not readable under this session's key (another passcode): refuse and drop the session.
                        return sender.Send(Wrap(seq, Reply(NAK)));
                    }
                    // A new session starts in the clear with WhatAreYou.
                    sender = null;
                }
            }
            else
            {
                body = Unwrap(packet);
            }
            byte[] reply = body == null ? Reply(NAK) : Dispatch(body);
            if (reply == null)
            {
                return null;
            }
            byte[] wrapped = Wrap(seq, reply);
            return sender != null ? sender.Send(wrapped) : wrapped;
        }

        /// <summary>
        /// [seq, h1, h2, body..., checksum] to body (checksum removed); null when the checksum fails.
        /// </summary>
        private static byte[] Unwrap(byte[] packet)
        {
            byte[] body = new byte[packet.Length - 4];
            Buffer.BlockCopy(packet, 3, body, 0, body.Length);
            if (body.Length < 3 || CheckSumCalculator.Calculate(body) != packet[packet.Length - 1] || body[1] != body.Length - 1)
            {
                return null;
            }
            return body;
        }

        private static byte[] Wrap(byte seq, byte[] reply)
        {
            byte[] wrapped = new byte[reply.Length + 3];
            wrapped[0] = seq;
            Buffer.BlockCopy(reply, 0, wrapped, 3, reply.Length);
            return wrapped;
        }

        /// <summary>
        /// [address, length, code, data..., checksum]; the length counts the bytes after it.
        /// </summary>
        private static byte[] Reply(byte code, byte[] data = null)
        {
            data = data ?? new byte[0];
            byte[] reply = new byte[data.Length + 4];
            reply[1] = (byte)(data.Length + 2);
            reply[2] = code;
            Buffer.BlockCopy(data, 0, reply, 3, data.Length);
            reply[reply.Length - 1] = CheckSumCalculator.Calculate(reply.Take(reply.Length - 1).ToArray());
            return reply;
        }

        private static byte[] Ack(bool ok)
        {
            return Reply(ok ? ACK : NAK);
        }

        private void EndSession()
        {
            m_passcodeOk = false;
            m_encrypted = false;
            m_challenge = null;
        }

        private byte[] Dispatch(byte[] body)
        {
            byte code = body[2];
            byte[] args = body.Skip(3).ToArray();
            switch (code)
            {
                case 0x49: // WhatAreYou: [busy bits, type]
                    EndSession();
                    return Reply(DATA, new byte[] { 0 }.Concat(Encoding.ASCII.GetBytes(m_product)).ToArray());
                case 0x4A: // SetupEncryption [product, generator, prime] → [salt length, salt, public key B]
                    return SetupEncryption(args);
                case 0x4B: // SendPublicKey [public key A]: session key from here on
                    return SendPublicKey(args);
                case 0x4C: // CheckEncryption: CRC16 of public key A, the first encrypted command
                    m_passcodeOk = m_publicKeyA != null && args.SequenceEqual(new IxdalinDH().GetCRC(m_publicKeyA));
                    return Ack(m_passcodeOk);
                case 0x33: // GetChallenge → [C1..C4]
                    EndSession();
                    m_challenge = new byte[4];
                    m_random.NextBytes(m_challenge);
                    return Reply(DATA, m_challenge);
                case 0x34: // EstablishConnection [C1^P1, C2^P2, C3^P3, C4^P1^P2^P3]
                    return Ack(m_challenge != null && args.SequenceEqual(new byte[] { (byte)(m_challenge[0] ^ m_xor.P1),
                        (byte)(m_challenge[1] ^ m_xor.P2), (byte)(m_challenge[2] ^ m_xor.P3),
                        (byte)(m_challenge[3] ^ m_xor.P1 ^ m_xor.P2 ^ m_xor.P3) }));
                case 0x20: // VerifyRPSPasscode [P1, P2, P3]
                    m_passcodeOk = m_challenge != null && args.SequenceEqual(new[] { m_xor.P1, m_xor.P2, m_xor.P3 });
                    return Ack(m_passcodeOk);
                case 0x1E: // EndCommunication: no answer
                    EndSession();
                    Console.WriteLine("session ended");
                    return null;
            }
            if (!m_passcodeOk)
            {
                return Reply(NAK);
            }
            switch (code)
            {
                case 0x35: // NotifyRPSAuthenticated
                    return Ack(true);
                case 0x1A: // RequestPanelStatus → [revision major, minor, type]
                    return Reply(DATA, new byte[] { 3, 0 }.Concat(Encoding.ASCII.GetBytes(m_product)).ToArray());
                case 0x01: return SetAreas(args, ArmingState.Disarmed);
                case 0x02: return SetAreas(args, ArmingState.Armed);
                case 0x03: return SetAreas(args, ArmingState.PerimeterDelay);
                case 0x04: return SetAreas(args, ArmingState.PerimeterInstant);
                case 0x0B:
                case 0x62: return SetBypass(args, true);
                case 0x09:
                case 0x61: return SetBypass(args, false);
                case 0x0A: // UnbypassAllPoints [areas]
                    if (args.Any(a => a >= m_areas.Length))
                    {
                        return Reply(NAK);
                    }
                    for (int p = 0; p < POINTS; p++)
                    {
                        m_bypassed[p] &= !args.Contains((byte)AreaOfPoint(p));
                    }
                    PrintState();
                    return Ack(true);
                case 0x44: // RequestAllAreaStatus → 6 bytes per area
                    return Reply(DATA, m_areas.SelectMany(a => new byte[] { (byte)a, 0, 0, 0, 0, 0 }).ToArray());
                case 0x5B:
                    return PointStatus(args);
                case 0x12:
                    return body[1] == 4 ? PointStatus(args) : ItemCRCs(body[1], args);
                case 0x3C: // RetrieveBusModuleDiagnostics → [flags]: no tamper, nothing missing
                    return Reply(DATA, new byte[] { 0 });
                case 0x0E:
                    return WriteItem(args);
                case 0x0F:
                    return ReadItem(body[1], args);
                case 0x45: // RequestPIFDetail
                    return Reply(DATA, BigEndian(m_image.Length, 4).Concat(BigEndian(SLICE_SIZE, 2)).Concat(BigEndian(SUBSLICE_SIZE, 2))
                        .Concat(BigEndian(m_image.Length / SLICE_SIZE, 2)).Concat(BigEndian(SLICE_SIZE / SUBSLICE_SIZE, 2))
                        .Concat(BigEndian(new RPSM.CRC32().CalculateCRC32(m_image, m_image.Length), 4)).ToArray());
                case 0x42: // RequestItemSliceCRC [slice, count]
                    return Crc32s(args[0], args[1], SLICE_SIZE, m_image.Length / SLICE_SIZE, 0);
                case 0x43: // RequestSubItemSliceCRC [start, count, slice]
                    return Crc32s(args[0], args[1], SUBSLICE_SIZE, SLICE_SIZE / SUBSLICE_SIZE, args[2] * SLICE_SIZE);
                case 0x4E: // WriteItemSlice [slice, sub hi, sub lo, data]
                    return Store(args[0] * SLICE_SIZE + ((args[1] << 8) | args[2]) * SUBSLICE_SIZE, args.Skip(3).ToArray());
                case 0x4F: // RequestItemSlice [slice, sub hi, sub lo]
                    return Load(args[0] * SLICE_SIZE + ((args[1] << 8) | args[2]) * SUBSLICE_SIZE, SUBSLICE_SIZE);
            }
            return Reply(NAK);
        }

        private byte[] SetupEncryption(byte[] args)
        {
            m_generator = args[1];
            m_prime = Unsigned(args.Skip(2).ToArray());
            byte[] secret = new byte[64];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(secret);
                m_salt = new byte[16];
                rng.GetBytes(m_salt);
            }
            m_secret = Unsigned(secret);
            byte[] publicKeyB = Bytes(Num.ModPow(m_generator, m_secret, m_prime), 128);
            return Reply(DATA, new[] { (byte)m_salt.Length }.Concat(m_salt).Concat(publicKeyB).ToArray());
        }

        private byte[] SendPublicKey(byte[] args)
        {
            if (m_salt == null)
            {
                return Reply(NAK);
            }
            m_publicKeyA = args;
            // Session key and IVs as the client derives them: SHA256(shared secret, passcode, salt); this
            // side sends with the client's receive IV and receives with its (bit-flipped) send IV.
            byte[] shared = Bytes(Num.ModPow(Unsigned(args), m_secret, m_prime), 128);
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(shared.Concat(Encoding.ASCII.GetBytes(m_passcode)).Concat(m_salt).ToArray());
            }
            byte[] key = hash.Take(16).ToArray();
            m_xmit = new KeyStream(key, hash.Skip(16).Take(16).ToArray());
            m_recv = new KeyStream(key, hash.Skip(16).Take(16).Select(b => (byte)~b).ToArray());
            m_encrypted = true;
            return Ack(true);
        }

        private byte[] SetAreas(byte[] areas, ArmingState state)
        {
            if (areas.Length == 0 || areas.Any(a => a >= m_areas.Length))
            {
                return Reply(NAK);
            }
            foreach (byte area in areas)
            {
                m_areas[area] = state;
            }
            PrintState();
            return Ack(true);
        }

        private byte[] SetBypass(byte[] points, bool bypass)
        {
            if (points.Any(p => p >= POINTS))
            {
                return Reply(NAK);
            }
            foreach (byte point in points)
            {
                m_bypassed[point] = bypass;
            }
            PrintState();
            return Ack(true);
        }

        private int AreaOfPoint(int point)
        {
            return point % m_areas.Length;
        }

        /// <summary>
        /// [start hi, start lo] → 4 bytes for each of up to 8 points from the zero-based start.
        /// </summary>
        private byte[] PointStatus(byte[] args)
        {
            int start = (args[0] << 8) | args[1];
            byte[] data = Enumerable.Range(start, Math.Max(0, Math.Min(POINTS_PER_STATUS, POINTS - start)))
                .SelectMany(p => new byte[] { (byte)AreaOfPoint(p), 0, (byte)CircuitStatus.Normal, (byte)(m_bypassed[p] ? 1 : 0) })
                .ToArray();
            return Reply(DATA, data);
        }

        private void PrintState()
        {
            Console.WriteLine("state areas=" + string.Join(",", m_areas) + " bypassed="
                + string.Join(",", Enumerable.Range(0, POINTS).Where(p => m_bypassed[p]).Select(p => p + 1)));
        }

        private PIFItemAttributes Item(int item)
        {
            return m_items.PIFOffsets[item];
        }

        /// <summary>
        /// Request length 5 [item, packet hi, packet lo] reads a packet; length 4 [item, subitem] one subitem.
        /// </summary>
        private byte[] ReadItem(byte length, byte[] args)
        {
            if (args[0] >= m_items.PIFOffsets.Count)
            {
                return Reply(NAK);
            }
            PIFItemAttributes item = Item(args[0]);
            return length == 5
                ? Load(item.Offset + ((args[1] << 8) | args[2]) * item.PacketByteSize, item.PacketByteSize)
                : Load(item.Offset + args[1] * item.SubitemByteSize, item.SubitemByteSize);
        }

        /// <summary>
        /// GV3 Step2 [item, subitem, packet]; the others [item, subitem hi, subitem lo, packet]. The subitem is
        /// the first one of the packet, counted as the client counts it.
        /// </summary>
        private byte[] WriteItem(byte[] args)
        {
            if (args[0] >= m_items.PIFOffsets.Count)
            {
                return Reply(NAK);
            }
            PIFItemAttributes item = Item(args[0]);
            int subitem, perPacket;
            byte[] data;
            if (m_family == PifFamily.Step2)
            {
                subitem = args[1];
                perPacket = item.NumberOfSubitems / item.NumberOfPackets;
                data = args.Skip(2).ToArray();
            }
            else
            {
                subitem = (args[1] << 8) | args[2];
                perPacket = item.SubItemsPerPacket != -1 ? item.SubItemsPerPacket : item.PacketByteSize / item.SubitemByteSize;
                data = args.Skip(3).ToArray();
            }
            return Store(item.Offset + subitem / Math.Max(1, perPacket) * item.PacketByteSize, data);
        }

        private byte[] Load(int offset, int length)
        {
            if (offset < 0 || offset + length > m_image.Length)
            {
                return Reply(NAK);
            }
            return Reply(DATA, m_image.Skip(offset).Take(length).ToArray());
        }

        private byte[] Store(int offset, byte[] data)
        {
            if (offset < 0 || offset + data.Length > m_image.Length)
            {
                return Reply(NAK);
            }
            Buffer.BlockCopy(data, 0, m_image, offset, data.Length);
            Console.WriteLine("wrote " + data.Length + " bytes at " + offset);
            return Ack(true);
        }

        /// <summary>
        /// The CRC16s of the image, from the item library's own routines, each as the two bytes the client
        /// reads back into its Int16. Step2 (length 2): all items, after 3 header bytes; Step3 (length 3)
        /// [255 | item]: all items or the packets of one item; G series (length 6) [FE, 1 | 2, item, block]:
        /// [item, block, last block, CRCs], the packets of an item in blocks of 100.
        /// </summary>
        private byte[] ItemCRCs(byte length, byte[] args)
        {
            m_items.RawPIF = m_image;
            short[] itemCRCs = m_family == PifFamily.Step2 ? ((BasePIFItems)m_items).GetGv3PIFCRCs() : m_items.GetPIFCRCs();
            if (length == 2)
            {
                return Reply(DATA, new byte[] { 0, 0, (byte)itemCRCs.Length }.Concat(Int16s(itemCRCs)).ToArray());
            }
            if (length == 3)
            {
                if (args[0] == 0xFF)
                {
                    return Reply(DATA, Int16s(itemCRCs));
                }
                return args[0] < itemCRCs.Length ? Reply(DATA, Int16s(Item(args[0]).PacketCRCs)) : Reply(NAK);
            }
            if (args[1] == 1)
            {
                return Reply(DATA, new byte[] { 0xFE, 0, 0 }.Concat(Int16s(itemCRCs)).ToArray());
            }
            if (args[2] >= itemCRCs.Length)
            {
                return Reply(NAK);
            }
            short[] packets = Item(args[2]).PacketCRCs;
            int lastBlock = Math.Max(0, packets.Length - 1) / CRCS_PER_BLOCK;
            return Reply(DATA, new byte[] { args[2], args[3], (byte)lastBlock }
                .Concat(Int16s(packets.Skip(args[3] * CRCS_PER_BLOCK).Take(CRCS_PER_BLOCK).ToArray())).ToArray());
        }

        /// <summary>
        /// CRC32s (big-endian) of count pieces from first, followed by their number.
        /// </summary>
        private byte[] Crc32s(int first, int count, int size, int pieces, int baseOffset)
        {
            count = Math.Max(0, Math.Min(Math.Min(count, CRC32S_PER_REPLY), pieces - first));
            var crc = new RPSM.CRC32();
            byte[] data = Enumerable.Range(first, count)
                .SelectMany(i => BigEndian(crc.CalculateCRC32(m_image.Skip(baseOffset + i * size).Take(size).ToArray(), size), 4))
                .Concat(new[] { (byte)count }).ToArray();
            return Reply(DATA, data);
        }

        private static byte[] Int16s(short[] values)
        {
            return values.SelectMany(BitConverter.GetBytes).ToArray();
        }

        private static byte[] BigEndian(long value, int length)
        {
            return Enumerable.Range(0, length).Select(i => (byte)(value >> (8 * (length - 1 - i)))).ToArray();
        }

        private static Num Unsigned(byte[] bigEndian)
        {
            return new Num(bigEndian.Reverse().Concat(new byte[] { 0 }).ToArray());
        }

        private static byte[] Bytes(Num value, int length)
        {
            byte[] bigEndian = value.ToByteArray().Reverse().SkipWhile(b => b == 0).ToArray();
            return new byte[Math.Max(0, length - bigEndian.Length)].Concat(bigEndian).ToArray();
        }
    }

    /// <summary>
    /// One direction of the session cipher: each 16 bytes are XORed with AES-128-ECB(key, IV), after which the
    /// IV counts up by one (big-endian) and so does the chunk counter that travels in byte 0 of each packet.
    /// </summary>
    internal class KeyStream
    {
        private readonly byte[] m_key;
        private byte[] m_iv;
        private byte m_counter;

        public KeyStream(byte[] key, byte[] iv)
        {
            m_key = key;
            m_iv = iv;
        }

        public KeyStream Copy()
        {
            return new KeyStream(m_key, (byte[])m_iv.Clone()) { m_counter = m_counter };
        }

        /// <summary>
        /// A wrapped packet out: its sequence byte moves to byte 2, bytes 1.. are encrypted, byte 0 is the counter.
        /// </summary>
        public byte[] Send(byte[] wrapped)
        {
            wrapped[2] = wrapped[0];
            byte[] packet = new byte[wrapped.Length];
            Buffer.BlockCopy(Apply(wrapped.Skip(1).ToArray()), 0, packet, 1, wrapped.Length - 1);
            packet[0] = m_counter;
            return packet;
        }

        /// <summary>
        /// A packet in: the IV catches up with the sender's counter, bytes 1.. are decrypted, and the
        /// sequence byte comes back from byte 2.
        /// </summary>
        public byte[] Receive(byte[] packet)
        {
            int chunks = ((byte)(packet.Length - 1) + 15) / 16;
            byte move = (byte)(packet[0] - chunks - m_counter);
            if (move != 0 && move < 128)
            {
                Add(move);
            }
            byte[] plain = new byte[packet.Length];
            Buffer.BlockCopy(Apply(packet.Skip(1).ToArray()), 0, plain, 1, packet.Length - 1);
            plain[0] = plain[2];
            return plain;
        }

        private byte[] Apply(byte[] data)
        {
            byte[] result = new byte[data.Length];
            int chunks = data.Length > 16 ? (data.Length + 15) / 16 : 1;
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                aes.Key = m_key;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] block = new byte[16];
                    for (int chunk = 0; chunk < chunks; chunk++)
                    {
                        encryptor.TransformBlock(m_iv, 0, 16, block, 0);
                        for (int i = 0; i < 16 && chunk * 16 + i < data.Length; i++)
                        {
                            result[chunk * 16 + i] = (byte)(data[chunk * 16 + i] ^ block[i]);
                        }
                        Add(1);
                    }
                }
            }
            return result;
        }

        private void Add(int amount)
        {
            int carry = amount;
            for (int i = m_iv.Length - 1; i >= 0 && carry != 0; i--)
            {
                int sum = m_iv[i] + carry;
                m_iv[i] = (byte)sum;
                carry = sum >> 8;
            }
            m_counter += (byte)amount;
        }
    }
}
