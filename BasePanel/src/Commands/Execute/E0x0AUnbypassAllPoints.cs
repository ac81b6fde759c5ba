using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Unbypasses every point of areas.
    /// </summary>
    public class E0x0AUnbypassAllPoints : BaseCommand
    {
        /// <summary>
        /// Base command; BuildPacket appends the zero-based area numbers, one byte each.
        /// </summary>
        private readonly byte[] UNBYPASSALLPOINTS = new byte[]
        {
            0,
            2,
            0x0A
        };

        public E0x0AUnbypassAllPoints(IPanelConnector connector)
            : base(connector)
        {
            Initialize(UNBYPASSALLPOINTS, 0, "UNBYPASSALLPOINTS");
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
