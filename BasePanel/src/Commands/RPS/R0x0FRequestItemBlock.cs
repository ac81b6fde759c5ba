using BasePanel.Connectors;

namespace BasePanel.Commands.RPS
{
    /// <summary>
    /// Requests the item
    /// </summary>
    public class R0x0FRequestItemBlock : BaseCommand
    {
        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] REQUESTITEMBLOCK = new byte[]
        {
            0,
            5,
            15,
            0,
            0,
            0
        };

        public R0x0FRequestItemBlock(IPanelConnector connector)
            : base(connector)
        {
            // Six-byte template, length byte 5; it never grows, so AdditionalLength stays 0.
            Initialize(REQUESTITEMBLOCK, 0, "REQUESTITEMBLOCK");
        }

        /// <summary>
        /// Builds the packet
        /// </summary>
        public void BuildPacket(int item, int packetNumber)
        {
            // Packet number is sent big-endian in bytes 4 and 5: 258 gives 0x01, 0x02.
            byte packetNumberHigh = (byte)((packetNumber >> 8) & 0xff);
            byte packetNumberLow = (byte)((packetNumber >> 0) & 0xff);

            //Fill in the item data block to request in the command
            Command[3] = (byte)item;
            Command[4] = (byte)packetNumberHigh;
            Command[5] = (byte)packetNumberLow;
        }
    }
}
