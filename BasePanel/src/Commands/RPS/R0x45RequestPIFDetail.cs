using BasePanel.Commands.Reply;
using BasePanel.Connectors;
using System.Threading.Tasks;

namespace BasePanel.Commands.RPS
{
    /// <summary>
    /// Retrieves the PIF detail.
    /// </summary>
    public class R0x45RequestPIFDetail : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new R0x45RequestPIFDetailReply Reply;

        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] REQUESTPIFCRC = new byte[]
        {
            0,
            5,
            0x45,
            0,
            0,
            0
        };

        public R0x45RequestPIFDetail(IPanelConnector connector)
            : base(connector)
        {
            // Six-byte template with bytes 3 to 5 left at zero; nothing here changes them, so
            // every instance sends the same packet.
            Initialize(REQUESTPIFCRC, 0, "REQUESTPIFDETAIL");
        }

        /// <summary>
        /// Returns the PIF detail.
        /// </summary>
        /// <returns></returns>
        public new async Task<R0x45RequestPIFDetailReply> ExecuteAsync(bool waitReply = true)
        {
            // Hides the base Execute, so the typed reply is returned and stored but not written to
            // the session log.
            R0x45RequestPIFDetailReply reply = new R0x45RequestPIFDetailReply();

            // execute our command
            reply.RawPayload = await WriteAndReadBytesAsync(waitReply);
            this.Reply = reply;

            return reply;
        }
    }
}
