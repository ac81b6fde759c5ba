using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Bypasses points (extended point range).
    /// </summary>
    public class E0x62BypassPointsExt : BaseCommand
    {
        /// <summary>
        /// Base command; BuildPacket appends the zero-based point numbers, one byte each.
        /// </summary>
        private readonly byte[] BYPASSPOINTSEXT = new byte[]
        {
            0,
            2,
            0x62
        };

        public E0x62BypassPointsExt(IPanelConnector connector)
            : base(connector)
        {
            Initialize(BYPASSPOINTSEXT, 0, "BYPASSPOINTSEXT");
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
