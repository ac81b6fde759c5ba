using System;
using BasePanel.Encryption;
using BasePanel.Utils;

namespace BasePanel.PacketWrappers
{
    /// <summary>
    /// Wraps a checksummed packet in a 13-byte header for the serial-to-network link.
    /// </summary>
    public class CoboxPacketWrapper : BasePacketWrapper
    {
        private const int HEADERLEN = 13;
        private const int FOOTERLEN = 1;
        public byte[] ApplyWrapper(byte[] packet)
        {

            byte[] writePacket = new BasePacketWrapper().AttachCheckSum(packet);

            return WrapInCoboxHeader(writePacket);
        }

        private byte[] WrapInCoboxHeader(byte[] packet)
        {
            int headerIndex = 0;

            // 13 header bytes plus the checksummed packet plus one unused zero byte at the end.
            byte[] focHeader = new byte[packet.Length + 1 + 2 + 10 + 1];

            focHeader[0] = 0x02;//<- // 1 byte FOC_FOCType_OMA_To_RPS
            focHeader[1] = 0xFF;//<- // 2 bytes FocOfsUserId (16)
            focHeader[2] = 0xFF;//<-  
            focHeader[3] = 0xFF;//<- // 6 bytes FocOfsRPSFromIP (MAC address: ff ff ff ff ff ff)
            focHeader[4] = 0xFF;//<- 
            focHeader[5] = 0xFF;//<- 
            focHeader[6] = 0xFF;//<- 
            focHeader[7] = 0x00;//<- 
            focHeader[8] = 0x00;//<- // 2 bytes FocOfsRPSPort (0000)
            // Length byte is the packet plus 3; it overflows for packets over 252 bytes.
            focHeader[9] = (byte)(packet.Length + 3);

            focHeader[10] = 0x00;// 3 bytes FocOfsTransId
            focHeader[11] = 0x00;
            focHeader[12] = 0x00;
            headerIndex = HEADERLEN;

            for (int ii = 0; ii < packet.Length; ii++)
            {
                focHeader[headerIndex++] = packet[ii];
            }

            return focHeader;
        }

        public byte[] RemoveWrapper(byte[] inPacket)
        {
            byte[] packet = null;

            // Requires header, at least one payload byte and the footer.
            if (inPacket.Length >= HEADERLEN + 1 + FOOTERLEN)
            {
                // Drops the header and the last byte, keeping everything in between.
                int newLen = inPacket.Length - HEADERLEN - 1;

                packet = new byte[newLen];
                Buffer.BlockCopy(inPacket, HEADERLEN, packet, 0, newLen);
            }
            return packet;
        }

    }
}
