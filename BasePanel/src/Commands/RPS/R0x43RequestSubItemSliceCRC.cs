using BasePanel.Connectors;
using System.Threading.Tasks;
using BasePanel.Commands.Reply;

namespace BasePanel.Commands.RPS
{
    /// <summary>
    /// Retrieves the CRCs for the subitem.
    /// </summary>
    public class R0x43RequestSubItemSliceCRC : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new R0x43RequestSubItemSliceCRCReply Reply;

        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] REQUESTPIFCRC = new byte[]
        {
            0,
            6,
            0x43,
            0,
            0,
            0,
            0
        };

        public R0x43RequestSubItemSliceCRC(IPanelConnector connector)
            : base(connector)
        {
            // Seven-byte template with byte 1 equal to 6 (total minus one); the packet keeps this
            // size, so AdditionalLength is 0.
            Initialize(REQUESTPIFCRC, 0, "REQUESTSUBITEMSLICECRC");
        }

        /// <summary>
        /// Returns the item CRCs.
        /// </summary>
        /// <returns></returns>
        public new async Task<R0x43RequestSubItemSliceCRCReply> ExecuteAsync(bool waitReply = true)
        {
            // Hides the base Execute, so the reply is typed but not written to the session log.
            R0x43RequestSubItemSliceCRCReply reply = new R0x43RequestSubItemSliceCRCReply();

            // execute our command
            reply.RawPayload = await WriteAndReadBytesAsync(waitReply);
            this.Reply = reply;

            return reply;
        }

        /// <summary>
        /// Assigns the values in the command packet.
        /// </summary>
        /// <param name="startSubSlice">First sub slice to request.</param>
        /// <param name="numberOfCRCs">Number of CRCs to retrieve.</param>
        /// <param name="slice">Parent slice.</param>
        internal void BuildPacket(int startSubSlice, int numberOfCRCs, int slice)
        {
            // Byte layout is start, count, then parent slice in byte 5, even though the parent
            // slice is the last parameter. Each value is truncated to one byte.
            Command[3] = (byte)startSubSlice;
            Command[4] = (byte)numberOfCRCs;
            Command[5] = (byte)slice;
        }
    }
}
