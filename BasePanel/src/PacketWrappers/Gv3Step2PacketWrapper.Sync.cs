/*
 * Adds and strips the three-byte header of this packet format, stamping each wrapped packet with
 * the next number from one generator shared by all calls.
 */
using System;

namespace BasePanel.PacketWrappers
{
    public class Gv3Step2PacketWrapper : BasePacketWrapper
    {
        private const int HEADERLEN = 3;
        private const int FOOTERLEN = 1; // ChkSum


        static SequenceNumberGenerator m_sequenceNumberGenerator = new SequenceNumberGenerator();

        /// <summary>
        /// The layout is the sequence number, two zero bytes, the packet and then its checksum, so
        /// a 5-byte packet gives 9 bytes.
        /// </summary>
        public static byte[] ApplyWrapper( byte[] packet )
        {
            byte[] retPacket = new byte[packet.Length + HEADERLEN + FOOTERLEN];
            retPacket.Initialize();

            byte[] packetCkSummed = AttachCheckSum( packet );

            System.Buffer.BlockCopy( packetCkSummed, 0, retPacket, HEADERLEN, packetCkSummed.Length );

            retPacket[0] = (byte)m_sequenceNumberGenerator.NextSequenceNumber;

            return retPacket;
        }

        /// <summary>
        /// Drops only the three header bytes and keeps the trailing checksum. Input shorter than
        /// three bytes gives null.
        /// </summary>
        public static byte[] RemoveWrapper(byte[] inPacket)
        {
            byte[] retPacket = null;

            if (inPacket.Length >= HEADERLEN)
            {
                int pktLen = inPacket.Length - HEADERLEN;

                retPacket = new byte[pktLen];

                Buffer.BlockCopy( inPacket, HEADERLEN, retPacket, 0, pktLen );
            }
    
            return retPacket;
        }
    }
}
