using System;
using BasePanel.Encryption;
using BasePanel.Utils;

namespace BasePanel.PacketWrappers
{
    public class BasePacketWrapper
    {

        /// <summary>
        /// Appends a one-byte checksum of the original bytes, so the result is one byte longer.
        /// </summary>
        virtual public byte[] AttachCheckSum(byte[] packet)
        {
            byte[] writePacket = new byte[packet.Length + 1];
            Buffer.BlockCopy(packet, 0, writePacket, 0, packet.Length);
            CheckSumCalculator calc = new CheckSumCalculator();
            writePacket[writePacket.Length - 1] = calc.Calculate(packet);
            return writePacket;
        }
    }
}
