using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Arms the perimeter of areas with the exit delay.
    /// </summary>
    public class E0x03PerimeterDelayExit : BaseCommand
    {
        /// <summary>
        /// Base command; BuildPacket appends the zero-based area numbers, one byte each.
        /// </summary>
        private readonly byte[] PERIMETERDELAYEXIT = new byte[]
        {
            0,
            2,
            0x03
        };

        public E0x03PerimeterDelayExit(IPanelConnector connector)
            : base(connector)
        {
            Initialize(PERIMETERDELAYEXIT, 0, "PERIMETERDELAYEXIT");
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
