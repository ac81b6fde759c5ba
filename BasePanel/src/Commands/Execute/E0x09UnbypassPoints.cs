using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Unbypasses points.
    /// </summary>
    public class E0x09UnbypassPoints : BaseCommand
    {
        /// <summary>
        /// Base command; BuildPacket appends the zero-based point numbers, one byte each.
        /// </summary>
        private readonly byte[] UNBYPASSPOINTS = new byte[]
        {
            0,
            2,
            0x09
        };

        public E0x09UnbypassPoints(IPanelConnector connector)
            : base(connector)
        {
            Initialize(UNBYPASSPOINTS, 0, "UNBYPASSPOINTS");
        }

        /// <summary>
        /// Builds the packet.
        /// </summary>
        /// <param name="points">Zero-based point numbers</param>
        public void BuildPacket(byte[] points)
        {
            AppendData(points);
        }
    }
}
