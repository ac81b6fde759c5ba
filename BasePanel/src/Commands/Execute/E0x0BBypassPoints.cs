using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Bypasses points.
    /// </summary>
    public class E0x0BBypassPoints : BaseCommand
    {
        /// <summary>
        /// Base command; BuildPacket appends the zero-based point numbers, one byte each.
        /// </summary>
        private readonly byte[] BYPASSPOINTS = new byte[]
        {
            0,
            2,
            0x0B
        };

        public E0x0BBypassPoints(IPanelConnector connector)
            : base(connector)
        {
            Initialize(BYPASSPOINTS, 0, "BYPASSPOINTS");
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
