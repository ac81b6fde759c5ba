using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Disarms areas.
    /// </summary>
    public class E0x01DisarmAreas : BaseCommand
    {
        /// <summary>
        /// Base command; BuildPacket appends the zero-based area numbers, one byte each.
        /// </summary>
        private readonly byte[] DISARMAREAS = new byte[]
        {
            0,
            2,
            0x01
        };

        public E0x01DisarmAreas(IPanelConnector connector)
            : base(connector)
        {
            Initialize(DISARMAREAS, 0, "DISARMAREAS");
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
