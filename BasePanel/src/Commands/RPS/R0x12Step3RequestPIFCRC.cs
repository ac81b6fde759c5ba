using System.Threading.Tasks;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;

namespace BasePanel.Commands.RPS
{
    /// <summary>
    /// Retrieves the CRCs of all items (item 255) or the packet CRCs of one item.
    /// </summary>
    public class R0x12Step3RequestPIFCRC : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new R0x12Step3RequestPIFCRCReply Reply;

        /// <summary>
        /// Base command; byte 3 holds the item, 255 for all items.
        /// </summary>
        private readonly byte[] REQUESTPIFCRC = new byte[]
        {
            0,
            3,
            0x12,
            0xFF
        };

        public R0x12Step3RequestPIFCRC(IPanelConnector connector)
            : base(connector)
        {
            Initialize(REQUESTPIFCRC, 0, "REQUESTPIFCRC");
        }

        /// <summary>
        /// Assigns the item in the command packet.
        /// </summary>
        /// <param name="item">Item whose packet CRCs are wanted, or 255 for the CRC of every item.</param>
        public void BuildPacket(int item)
        {
            Command[3] = (byte)item;
        }

        public new async Task<R0x12Step3RequestPIFCRCReply> ExecuteAsync(bool waitReply = true)
        {
            return this.Reply = await ExecuteAsync(new R0x12Step3RequestPIFCRCReply(), waitReply);
        }
    }
}
