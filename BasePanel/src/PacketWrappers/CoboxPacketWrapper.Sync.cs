namespace BasePanel.PacketWrappers
{
    public class CoboxPacketWrapper : BasePacketWrapper
    {
        private const int HEADERLEN = 13;
        private const int FOOTERLEN = 1; // ChkSum

        public static byte[] ApplyWrapper( byte[] packet )
        {
            byte[] packetCkSummed = AttachCheckSum( packet );
            return WrapInCoboxHeader( packetCkSummed );
        }

        private static byte[] WrapInCoboxHeader( byte[] packet )
        {
            int len = 0;
            // The array holds the 13-byte header, then the already checksummed packet, then one
            // extra byte that stays 0. For example, 6 payload bytes plus the checksum (7) give 21
            // bytes.
            byte [] newPkt = new byte[packet.Length + 1 + 2 + 10 + 1]; // 1(STX) + 2(dataSize) + 10 + dataSize + 1

            // Populate Cobox Header information
            newPkt[0] = 0x02;	// Cobox command start field, ascii 'STX'
            newPkt[1] = 0xff; 	// Target device address
            newPkt[2] = 0xff;
            newPkt[3] = 0xff;
            newPkt[4] = 0xff;	// Target device address
            newPkt[5] = 0xff;
            newPkt[6] = 0xff;

            newPkt[7] = 0x00;	// Source device address
            newPkt[8] = 0x00;
            // The cast to byte wraps, so this holds the real value only while packet.Length is 252
            // or less.
            newPkt[9] = ( byte )( packet.Length + 3 ); // cobox documentation states this needs to be the length of the packet + 3
            newPkt[10] = 0x00;	// User command
            newPkt[11] = 0x00;	// Command code
            newPkt[12] = 0x00;	// Command code

            len = HEADERLEN;
            for ( int i = 0; i < packet.Length; i++ )
            {
                newPkt[len++] = packet[i];
            }

            return newPkt;
        }

        public static byte[] RemoveWrapper( byte[] inPacket )
        {
            byte[] retPacket = null;

            // 14 is the 13-byte header plus the one trailing byte. Shorter input returns null, and
            // the last byte of the input is not copied.
            if ( inPacket.Length >= 14 )
            {
                int pktLen = inPacket.Length - 14;               // 13 byte header, CkSum

                retPacket = new byte[pktLen];
                System.Buffer.BlockCopy( inPacket, HEADERLEN, retPacket, 0, pktLen );
            }
    
            return retPacket;
        }
    }
}
