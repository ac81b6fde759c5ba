using System.Threading.Tasks;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;

namespace BasePanel.Commands.RPS
{
    /// <summary>
    /// Retrieves the CRCs of all items at once.
    /// </summary>
    public class R0x12Step2RequestPIFCRC : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new R0x12Step2RequestPIFCRCReply Reply;

        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] REQUESTPIFCRC = new byte[]
        {
            0,
            2,
            0x12
        };

        public R0x12Step2RequestPIFCRC(IPanelConnector connector)
            : base(connector)
        {
            Initialize(REQUESTPIFCRC, 0, "REQUESTPIFCRC");
        }

        public new async Task<R0x12Step2RequestPIFCRCReply> ExecuteAsync(bool waitReply = true)
        {
            return this.Reply = await ExecuteAsync(new R0x12Step2RequestPIFCRCReply(), waitReply);
        }
    }
}
