using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Arms areas with the exit delay (all on).
    /// </summary>
    public class E0x02ExitArea : BaseCommand
    {
        /// <summary>
        /// Base command; BuildPacket appends the zero-based area numbers, one byte each.
        /// </summary>
        private readonly byte[] EXITAREA = new byte[]
        {
            0,
            2,
            0x02
        };

        public E0x02ExitArea(IPanelConnector connector)
            : base(connector)
        {
            Initialize(EXITAREA, 0, "EXITAREA");
        }

        /// <summary>
        /// Builds the packet.
        /// </summary>
        /// <param name="areas">Zero-based area numbers</param>
        public void BuildPacket(byte[] areas)
        {
            AppendData(areas);
        }
    }
}
