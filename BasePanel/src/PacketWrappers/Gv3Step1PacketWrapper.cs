using System;
using System.Security.Cryptography;
using BasePanel.Encryption;
using BasePanel.Utils;

namespace BasePanel.PacketWrappers
{
    /// <summary>
    /// Frames a packet as sequence byte, two hash-key bytes, payload and checksum, then encrypts it
    /// with the sequence byte in clear.
    /// </summary>
    public class Gv3Step1PacketWrapper : BasePacketWrapper
    {
        private const int HEADERLEN = 3;
        private const int RPS_HEADERLEN = 3;
 
        private const int FOOTERLEN = 1;

        public ExclusiveOrEncryptionService Encryptor;
        private SequenceNumberGenerator m_sequenceNumberGenerator = new SequenceNumberGenerator();
        public AntiReplay AntiReplayer = new AntiReplay();
        public byte[] ApplyWrapper(byte[] packet)
        {
            // Three header bytes and one checksum byte around the payload, e.g. 10 bytes become
            // 14.
            byte[] encryptedPacket = new byte[packet.Length + HEADERLEN + FOOTERLEN];

            encryptedPacket.Initialize();
            byte seq = Convert.ToByte(m_sequenceNumberGenerator.NextSequenceNumber);
            // Byte 1 of the unwrapped packet is used as its length when making the hash key, so
            // packets need at least two bytes.
            byte len = packet[1];
            byte[] afterPayload = AttachCheckSum(packet);
            Buffer.BlockCopy(afterPayload, 0, encryptedPacket, HEADERLEN, afterPayload.Length);
            byte[] hashKey = AntiReplayer.GenerateHashKey(len, seq);
            encryptedPacket[1] = hashKey[0];
            encryptedPacket[2] = hashKey[1];
            // The encryptor is given the sequence number before encrypting, and byte 0 is set
            // afterwards so it is sent in clear.
            Encryptor.SequenceNumber = seq;
            encryptedPacket = Encryptor.Encrypt(encryptedPacket);
            encryptedPacket[0] = seq;
            return encryptedPacket;
        }

        private enum ResponseType
        {
            Nak = 0x02,
            AckWithStatus = 0x03,
            DataReply = 0x0a,
            TansferToRPS = 0x44,
        }

        /// <summary>
        /// Decrypts, keeps the panel's two hash bytes as the temp key and returns the bytes after
        /// the header, checksum included.
        /// </summary>
        public byte[] RemoveWrapper(byte[] inPacket)
        {
            byte[] packet = null;

            if (inPacket.Length >= HEADERLEN)
            {
                int newLen = inPacket.Length - HEADERLEN;

                byte[] unencryptedPacket = Encryptor.Decrypt(inPacket);
                AntiReplayer.tkey1 = unencryptedPacket[1];
                AntiReplayer.tkey2 = unencryptedPacket[2];

                packet = new byte[newLen];
                Buffer.BlockCopy(unencryptedPacket, HEADERLEN, packet, 0, newLen);
            }
            return packet;
        }
    }

    /// <summary>
    /// State machine for the two-byte anti-replay hash: Initial, then static key, then variable
    /// key.
    /// </summary>
    public class AntiReplay
    {
        private enum AntiReplayStatus
        {
            Initial = 0,
            HSKey = 1,
            HVKey = 2
        };

        private AntiReplayStatus status = AntiReplayStatus.Initial;

        public void SetStaticKey(byte key1, byte key2)
        {
            skey1 = key1;
            skey2 = key2;
            status = AntiReplayStatus.HSKey;
        }

        public void SetVariableKey(byte key1, byte key2)
        {
            vkey1 = key1;
            vkey2 = key2;
            status = AntiReplayStatus.HVKey;
        }

        public byte skey1 { get; private set; }
        public byte skey2 { get; private set; }

        public byte vkey1 { get; private set; }
        public byte vkey2 { get; private set; }

        public byte tkey1 { get; set; }
        public byte tkey2 { get; set; }

        public byte[] GenerateHashKey(byte len, byte seq)
        {
            // The first call makes a random static key and sends it as is; the status is not
            // changed here.
            if (status == AntiReplayStatus.Initial)
            {
                GenerateTempKey();
                return new byte[2] { skey1, skey2 };
            }

            // The first hashed packet uses the static key as both key pairs and moves the state to
            // variable key.
            if (status == AntiReplayStatus.HSKey)
            {
                status = AntiReplayStatus.HVKey;
                return GenerateHKey(skey1, skey2, skey1, skey2, len, seq);
            }

            return GenerateHKey(skey1, skey2, vkey1, vkey2, len, seq);
        }

        private byte[] GenerateHKey(byte skey1, byte skey2, byte k1, byte k2, byte len, byte seq)
        {
            // Additions wrap modulo 256 because the results are cast to byte.
            byte ts = (byte)(skey1 + skey2);
            return new byte[2]
            {
                (byte)((k1 + len ^ k2 + seq) + ts),
                (byte)((k1 ^ seq) + (k2 ^ len) + ts)
            };
        }
        private void GenerateTempKey()
        {
            byte[] randomBytes = new byte[2];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(randomBytes);
            }
            // Gives 32768 to 65534, so the high bit of skey1 is always set.
            UInt16 newKey = Convert.ToUInt16(32768 + (((randomBytes[0] << 8) | randomBytes[1]) % 32767));
            //Keypad status
            skey1 = (byte)((newKey & 0xFF00) >> 8);
            skey2 = (byte)((newKey & 0x00FF));
        }

        /// <summary>
        /// A static key is valid only with its top bit set, which GenerateTempKey always produces.
        /// </summary>
        private static bool ValidateSkey(byte skey1, byte skey2)
        {
            int key = (skey1 << 8) + skey2;
            return key >= 32768 && key <= 65535;
        }
        private static bool ValidateVkey(byte vkey1, byte vkey2)
        {
            int key = (vkey1 << 8) + vkey2;
            return key >= 0x01 && key <= 0x07FFFF;
        }

    } //AntiReplay
}
