using System.Threading.Tasks;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Requests the panel status: product type and firmware revision.
    /// </summary>
    public class E0x1ARequestPanelStatus : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new E0x1ARequestPanelStatusReply Reply;

        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] REQUESTPANELSTATUS = new byte[]
        {
            0,
            2,
            0x1A
        };

        public E0x1ARequestPanelStatus(IPanelConnector connector)
            : base(connector)
        {
            Initialize(REQUESTPANELSTATUS, 0, "REQUESTPANELSTATUS");
        }

        public new async Task<E0x1ARequestPanelStatusReply> ExecuteAsync(bool waitReply = true)
        {
            return this.Reply = await ExecuteAsync(new E0x1ARequestPanelStatusReply(), waitReply);
        }
    }
}
