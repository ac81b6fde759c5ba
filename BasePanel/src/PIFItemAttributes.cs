using RPSM;
using System;

namespace BasePanel
{
    /// <summary>
    /// Describes how one item's raw bytes split into subitems and packets, and holds the checksums
    /// that GetCRC or GetCRCGv3 compute from those bytes; PacketCRCs stays null until GetCRC runs.
    /// </summary>
    public class PIFItemAttributes
    {
        public int ItemNumber { get; set; }
        public int NumberOfSubitems { get; set; }
        public int SubitemByteSize { get; set; }
        public int NumberOfPackets { get; set; }
        public int SubItemsPerPacket { get; set; }
        public int PacketByteSize { get; set; }
        public short ItemCRCs { get; set; }
        public short[] PacketCRCs { get; set; }

        /// <summary>
        /// Gets or sets the offset.
        /// </summary>
        /// <value>
        /// The offset.
        /// </value>
        public int Offset { get; set; }
        public PIFItemAttributes(int itemNumber, int numberOfSubitems, int subitemByteSize, int numberOfPackets, int packetByteSize,int offset,int subItemsPerPacket)
        {
            ItemNumber = itemNumber;
            NumberOfSubitems = numberOfSubitems;
            SubItemsPerPacket = subItemsPerPacket;
            SubitemByteSize = subitemByteSize;
            NumberOfPackets = numberOfPackets;
            PacketByteSize = packetByteSize;
            Offset = offset;
        }

        /// <summary>
        /// Without a sub-items-per-packet count (-1): writers derive it from the byte sizes.
        /// </summary>
        public PIFItemAttributes(int itemNumber, int numberOfSubitems, int subitemByteSize, int numberOfPackets, int packetByteSize, int offset)
            : this(itemNumber, numberOfSubitems, subitemByteSize, numberOfPackets, packetByteSize, offset, -1)
        {
        }

        /// <summary>
        /// Reflected CRC-16 polynomial, XORed in by CalcCRC as it shifts bits out of the low end of
        /// the CRC.
        /// </summary>
        private static UInt16 POLY = 0xA001;

        /// <summary>
        /// Feeds every byte through CalcCRC from a zero seed and returns the result high byte
        /// first; empty input gives two zero bytes. Only ItemCRCs is set here, never PacketCRCs.
        /// </summary>
        internal byte[] GetCRCGv3(byte[] rawItemPif)
        {
            byte[] tempArray = new byte[2];
            UInt16 crc = 0;

            foreach (byte i in rawItemPif)
            {
                crc = CalcCRC(crc, i);
            }

            tempArray[0] = (byte)((crc & 0xFF00)>>8);
            tempArray[1] = (byte)((crc & 0x00FF));

            // BitConverter reads in machine byte order, so on a little-endian machine a CRC of
            // 0x1234 is stored as 0x3412.
            ItemCRCs = BitConverter.ToInt16(tempArray, 0);

            return tempArray;
        }

        /// <summary>
        /// Works least significant bit first: each of the eight rounds XORs the CRC's low bit with
        /// the data bit, shifts the CRC right, and XORs in POLY when those two bits differed.
        /// </summary>
        private UInt16 CalcCRC(UInt16 crc, byte ch)
        {
            for (int chIdx = 0; chIdx < 8; chIdx++)
            {
                ch = (byte)((crc & 0x1) ^ ch);
                crc >>= 1;

                if ((ch & 0x1) > 0)
                {
                    crc ^= POLY;
                }

                ch >>= 1;
            }

            return crc;
        }

        internal void GetCRC(byte[] rawItemPIF)
        {
            IxdalinDH bschDH = new IxdalinDH();
            
            byte[] tempArray = bschDH.GetCRC(rawItemPIF);
            byte tmpByte = tempArray[0];

            // Swapping the two returned bytes before BitConverter reverses the byte order that the
            // helper produced.
            tempArray[0] = tempArray[1];
            tempArray[1] = tmpByte;

            ItemCRCs = BitConverter.ToInt16(tempArray, 0);

            PacketCRCs = new short[NumberOfPackets];
            byte[] tmpPacket = new byte[PacketByteSize];

            for (int i = 0; i < NumberOfPackets; i++)
            {
                tmpPacket.Initialize();
                // Packet i starts at i * PacketByteSize, so rawItemPIF must hold at least
                // NumberOfPackets * PacketByteSize bytes or BlockCopy throws.
                Buffer.BlockCopy(rawItemPIF, i * PacketByteSize, tmpPacket, 0, PacketByteSize);
                tempArray = bschDH.GetCRC(tmpPacket);
                tmpByte = tempArray[0];

                tempArray[0] = tempArray[1];
                tempArray[1] = tmpByte;
                PacketCRCs[i] = BitConverter.ToInt16(tempArray, 0);
            }
        }
    }
}
