using BasePanel.Commands.Reply;
using BasePanel.Connectors;
using System.Threading.Tasks;

namespace BasePanel.Commands.RPS
{
    /// <summary>
    /// Retrieves the CRCs for an item.
    /// </summary>
    public class R0x12RequestPIFCRC : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new R0x12RequestPIFCRCReply Reply;

        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] REQUESTPIFCRC = new byte[]
        {
            0,
            6,
            0x12,
            0xFE,
            1,
            0,
            0
        };

        /// <summary>
        /// Saves the item to request when executing.
        /// </summary>
        private int m_item;

        public R0x12RequestPIFCRC(IPanelConnector connector)
            : base(connector)
        {
            // Seven-byte template. Byte 4 starts at 1 and keeps that value only if BuildPacket is
            // never called.
            Initialize(REQUESTPIFCRC, 0, "REQUESTPIFCRC");

            // Without BuildPacket the reply is tagged with ALLITEMS.
            this.m_item = R0x12RequestPIFCRCReply.ALLITEMS;
        }

        /// <summary>
        /// Returns the item CRCs.
        /// </summary>
        /// <returns></returns>
        public new async Task<R0x12RequestPIFCRCReply> ExecuteAsync(bool waitReply = true)
        {
            // Hides the base Execute; the reply is typed and carries the requested item, but no
            // session log entry is written.
            R0x12RequestPIFCRCReply reply = new R0x12RequestPIFCRCReply();
            reply.Item = m_item;

            // execute our command
            reply.RawPayload = await WriteAndReadBytesAsync(waitReply);
            this.Reply = reply;

            return reply;
        }

        /// <summary>
        /// Assigns the values in the command packet.
        /// </summary>
        /// <param name="item">Item requested that the panel has to respond with.</param>
        /// <param name="block">Which set of CRCs to respond with.</param>
        internal void BuildPacket(int item, int block)
        {
            this.m_item = item;
            // Byte 4 is forced to 2 whenever a specific item is requested; item and block are
            // truncated to one byte each.
            Command[4] = (byte)2;
            Command[5] = (byte)item;
            Command[6] = (byte)block;
        }
    }
}
