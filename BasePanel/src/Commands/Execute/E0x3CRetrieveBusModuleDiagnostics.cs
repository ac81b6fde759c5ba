using System.Threading.Tasks;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Retrieves the diagnostics of a bus module.
    /// </summary>
    public class E0x3CRetrieveBusModuleDiagnostics : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new E0x3CRetrieveBusModuleDiagnosticsReply Reply;

        /// <summary>
        /// Base command; byte 3 holds the option, byte 4 the module index.
        /// </summary>
        private readonly byte[] RETRIEVEBUSMODULEDIAGNOSTICS = new byte[]
        {
            0,
            4,
            0x3C,
            0,
            0
        };

        public E0x3CRetrieveBusModuleDiagnostics(IPanelConnector connector)
            : base(connector)
        {
            Initialize(RETRIEVEBUSMODULEDIAGNOSTICS, 0, "RETRIEVEBUSMODULEDIAGNOSTICS");
        }

        /// <summary>
        /// Builds the packet.
        /// </summary>
        /// <param name="option">Which set of diagnostics to retrieve</param>
        /// <param name="index">Module index</param>
        public void BuildPacket(RetrieveBusModuleDiagnosticsOption option, int index)
        {
            Command[3] = (byte)option;
            Command[4] = (byte)index;
        }

        public new async Task<E0x3CRetrieveBusModuleDiagnosticsReply> ExecuteAsync(bool waitReply = true)
        {
            return this.Reply = await ExecuteAsync(new E0x3CRetrieveBusModuleDiagnosticsReply(), waitReply);
        }
    }
}
