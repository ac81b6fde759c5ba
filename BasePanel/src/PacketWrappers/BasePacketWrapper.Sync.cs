/*
 * Serves as the shared base for packet wrappers: AttachCheckSum returns a new array with
 * CheckSumCalculator's value for the input appended as one last byte, leaving the input unchanged.
 */
using BasePanel.Utils;

namespace BasePanel.PacketWrappers
{
    public abstract class BasePacketWrapper
    {
        protected static byte[] AttachCheckSum( byte[] packet )
        {
            byte[] retPacket = new byte[packet.Length + 1];

            System.Buffer.BlockCopy(packet, 0, retPacket, 0, packet.Length);

            retPacket[retPacket.Length - 1] = CheckSumCalculator.Calculate( packet );

            return retPacket;
        }
    }
}
