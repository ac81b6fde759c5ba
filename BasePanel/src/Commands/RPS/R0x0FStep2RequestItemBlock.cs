using BasePanel.Connectors;

namespace BasePanel.Commands.RPS
{
    /// <summary>
    /// Requests one sub-item of an item; the reply's payload holds its bytes.
    /// </summary>
    public class R0x0FStep2RequestItemBlock : BaseCommand
    {
        /// <summary>
        /// Base command; byte 3 holds the item, byte 4 the sub-item.
        /// </summary>
        private readonly byte[] REQUESTITEMBLOCK = new byte[]
        {
            0,
            4,
            0x0F,
            0,
            0
        };

        public R0x0FStep2RequestItemBlock(IPanelConnector connector)
            : base(connector)
        {
            Initialize(REQUESTITEMBLOCK, 0, "REQUESTITEMBLOCK");
        }

        /// <summary>
        /// Builds the packet
        /// </summary>
        /// <param name="item">Item to read</param>
        /// <param name="subItem">Sub-item to read (0-255)</param>
        public void BuildPacket(int item, int subItem)
        {
            Command[3] = (byte)item;
            Command[4] = (byte)subItem;
        }
    }
}
