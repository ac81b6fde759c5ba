using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Ends the session with the panel.
    /// </summary>
    public class E0x1EEndCommunication : BaseCommand
    {
        /// <summary>
        /// Base command; byte 3 holds the option.
        /// </summary>
        private readonly byte[] ENDCOMMUNICATION = new byte[]
        {
            0,
            3,
            0x1E,
            0
        };

        public E0x1EEndCommunication(IPanelConnector connector)
            : base(connector)
        {
            Initialize(ENDCOMMUNICATION, 0, "ENDCOMMUNICATION");
        }

        /// <summary>
        /// Builds the packet.
        /// </summary>
        /// <param name="option">What the panel does when the session ends</param>
        public void BuildPacket(EndCommunicationOption option)
        {
            Command[3] = (byte)option;
        }
    }
}
