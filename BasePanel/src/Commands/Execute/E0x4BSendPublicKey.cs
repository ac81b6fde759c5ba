using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Sends the client's Diffie-Hellman public key.
    /// </summary>
    public class E0x4BSendPublicKey : BaseCommand
    {
        /// <summary>
        /// Base command; BuildPacket appends the key.
        /// </summary>
        private readonly byte[] SENDPUBLICKEY = new byte[]
        {
            0,
            2,
            0x4B
        };

        public E0x4BSendPublicKey(IPanelConnector connector)
            : base(connector)
        {
            Initialize(SENDPUBLICKEY, 0, "SENDPUBLICKEY");
        }

        /// <summary>
        /// Builds the packet.
        /// </summary>
        /// <param name="publicKey">Public key, high byte first</param>
        public void BuildPacket(byte[] publicKey)
        {
            AppendData(publicKey);
        }
    }
}
