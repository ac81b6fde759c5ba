using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Arms the perimeter of areas instantly.
    /// </summary>
    public class E0x04PerimeterInstantArm : BaseCommand
    {
        /// <summary>
        /// Base command; BuildPacket appends the zero-based area numbers, one byte each.
        /// </summary>
        private readonly byte[] PERIMETERINSTANTARM = new byte[]
        {
            0,
            2,
            0x04
        };

        public E0x04PerimeterInstantArm(IPanelConnector connector)
            : base(connector)
        {
            Initialize(PERIMETERINSTANTARM, 0, "PERIMETERINSTANTARM");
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
