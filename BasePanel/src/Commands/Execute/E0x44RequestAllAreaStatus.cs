using System.Threading.Tasks;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Requests the status of all areas.
    /// </summary>
    public class E0x44RequestAllAreaStatus : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new E0x44RequestAllAreaStatusReply Reply;

        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] REQUESTALLAREASTATUS = new byte[]
        {
            0,
            2,
            0x44
        };

        public E0x44RequestAllAreaStatus(IPanelConnector connector)
            : base(connector)
        {
            Initialize(REQUESTALLAREASTATUS, 0, "REQUESTALLAREASTATUS");
        }

        public new async Task<E0x44RequestAllAreaStatusReply> ExecuteAsync(bool waitReply = true)
        {
            return this.Reply = await ExecuteAsync(new E0x44RequestAllAreaStatusReply(), waitReply);
        }
    }
}
