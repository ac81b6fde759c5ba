using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Unbypasses points (extended point range).
    /// </summary>
    public class E0x61UnbypassPointsExt : BaseCommand
    {
        /// <summary>
        /// Base command; BuildPacket appends the zero-based point numbers, one byte each.
        /// </summary>
        private readonly byte[] UNBYPASSPOINTSEXT = new byte[]
        {
            0,
            2,
            0x61
        };

        public E0x61UnbypassPointsExt(IPanelConnector connector)
            : base(connector)
        {
            Initialize(UNBYPASSPOINTSEXT, 0, "UNBYPASSPOINTSEXT");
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
