using BasePanel.Connectors;
using System.Threading.Tasks;
using BasePanel.Commands.Reply;

namespace BasePanel.Commands.RPS
{
    /// <summary>
    /// Retrieves the CRCs for an item slice.
    /// </summary>
    public class R0x42RequestItemSliceCRC : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new R0x42RequestItemSliceCRCReply Reply;

        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] REQUESTPIFCRC = new byte[]
        {
            0,
            6,
            0x42,
            0,
            0,
            0,
            0
        };

        public R0x42RequestItemSliceCRC(IPanelConnector connector)
            : base(connector)
        {
            // Seven-byte template: byte 1 is 6, the length not counting byte 0, and byte 2 holds
            // the command code. The packet never grows, so AdditionalLength is 0.
            Initialize(REQUESTPIFCRC, 0, "REQUESTITEMSLICECRC");
        }

        /// <summary>
        /// Returns the item CRCs.
        /// </summary>
        /// <returns></returns>
        public new async Task<R0x42RequestItemSliceCRCReply> ExecuteAsync(bool waitReply = true)
        {
            // This Execute hides the base one: no session log entry is written, and the typed
            // Reply field is set.
            R0x42RequestItemSliceCRCReply reply = new R0x42RequestItemSliceCRCReply();

            // execute our command
            reply.RawPayload = await WriteAndReadBytesAsync(waitReply);
            this.Reply = reply;

            return reply;
        }

        /// <summary>
        /// Assigns the values in the command packet.
        /// </summary>
        /// <param name="slice">First slice to request.</param>
        /// <param name="numberOfCRCs">Number of CRCs to retrieve.</param>
        internal void BuildPacket(int slice, int numberOfCRCs)
        {
            // Both values go in as single bytes, so anything above 255 wraps.
            Command[3] = (byte)slice;
            Command[4] = (byte)numberOfCRCs;
        }
    }
}
