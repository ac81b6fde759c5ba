using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Tells the panel that the handshake and the data lock check succeeded.
    /// </summary>
    public class E0x35NotifyRPSAuthenticated : BaseCommand
    {
        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] NOTIFYRPSAUTHENTICATED = new byte[]
        {
            0,
            2,
            0x35
        };

        public E0x35NotifyRPSAuthenticated(IPanelConnector connector)
            : base(connector)
        {
            Initialize(NOTIFYRPSAUTHENTICATED, 0, "NOTIFYRPSAUTHENTICATED");
        }
    }
}
