using System;
using BasePanel.Encryption;
using BasePanel.Utils;

namespace BasePanel.PacketWrappers
{
    /// <summary>
    /// Unencrypted framing: sequence byte, two zero header bytes, payload and checksum.
    /// </summary>
    public class Gv3Step2PacketWrapper : BasePacketWrapper
    {
        private const int HEADERLEN = 3;
        public byte[] ApplyWrapper(byte[] packet)
        {
            const int footerLen = 1;

            byte[] writePacket = new byte[packet.Length + HEADERLEN + footerLen];
            writePacket.Initialize();

            BasePacketWrapper basePacketWrapper = new BasePacketWrapper();
            byte[] headerPacket = basePacketWrapper.AttachCheckSum(packet);
            Buffer.BlockCopy(headerPacket, 0, writePacket, HEADERLEN, headerPacket.Length);
            // Header bytes 1 and 2 stay zero since no hash key is used in this framing.
            writePacket[0] = Convert.ToByte(m_sequenceNumberGenerator.NextSequenceNumber);
            return writePacket;
        }

        private SequenceNumberGenerator m_sequenceNumberGenerator = new SequenceNumberGenerator();
        private const int FOOTERLEN = 1;

        public byte[] RemoveWrapper(byte[] inPacket)
        {
            byte[] packet = null;

            // Only the three header bytes are removed; the trailing checksum stays in the result.
            if (inPacket.Length >= HEADERLEN)
            {
                int newLen = inPacket.Length - HEADERLEN;
                packet = new byte[newLen];
                Buffer.BlockCopy(inPacket, HEADERLEN, packet, 0, newLen);
            }
            return packet;
        }
    }

    /// <summary>
    /// Produces sequence numbers 1 to 255 and wraps to 1, never giving 0.
    /// </summary>
    public class SequenceNumberGenerator
    {
        public SequenceNumberGenerator()
        {
            var random = new Random();
            // Starts at a random 1 to 254, so the first number given is 2 to 255.
            LastUsedSequenceNumber = Convert.ToByte(random.Next(1, 255));
        }

        public SequenceNumberGenerator(int initialSequenceNumber)
        {
            // Values of 1 or less start at 255, so the first number given is 1.
            if (initialSequenceNumber <= 1)
            {
                LastUsedSequenceNumber = 255;
                return;
            }
            LastUsedSequenceNumber = initialSequenceNumber - 1;
        }

        public int NextSequenceNumber
        {
            get
            {
                if (LastUsedSequenceNumber >= 255)
                {
                    LastUsedSequenceNumber = 1;
                }
                else
                {
                    ++LastUsedSequenceNumber;
                }
                return LastUsedSequenceNumber;
            }
        }

        public int LastUsedSequenceNumber
        {
            get;
            private set;
        }
    }
}
