using BasePanel.Connectors;

namespace BasePanel.Commands.RPS
{
    /// <summary>
    /// Writes an item block starting at a sub-item whose index fits one byte.
    /// </summary>
    public class R0x0EStep2WriteItemBlock : BaseCommand
    {
        /// <summary>
        /// Base command; byte 3 holds the item, byte 4 the first sub-item; BuildPacket appends the data.
        /// </summary>
        private readonly byte[] WRITEITEMBLOCK = new byte[]
        {
            0,
            4,
            0x0E,
            0,
            0
        };

        public R0x0EStep2WriteItemBlock(IPanelConnector connector)
            : base(connector)
        {
            Initialize(WRITEITEMBLOCK, 0, "WRITEITEMBLOCK");
        }

        /// <summary>
        /// Builds the write packet.
        /// </summary>
        /// <param name="item">Item to write</param>
        /// <param name="subItem">First sub-item written (0-255)</param>
        /// <param name="dataToWrite">Data to write</param>
        public void BuildPacket(int item, int subItem, byte[] dataToWrite)
        {
            Command[3] = (byte)item;
            Command[4] = (byte)subItem;
            AppendData(dataToWrite);
        }
    }
}
