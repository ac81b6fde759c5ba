using BasePanel.Connectors;
using RPSM;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// First encrypted command: the panel accepts it when it decrypts to the CRC of the public key
    /// it received.
    /// </summary>
    public class E0x4CCheckEncryption : BaseCommand
    {
        /// <summary>
        /// Base command; BuildPacket appends the CRC.
        /// </summary>
        private readonly byte[] CHECKENCRYPTION = new byte[]
        {
            0,
            2,
            0x4C
        };

        public E0x4CCheckEncryption(IPanelConnector connector)
            : base(connector)
        {
            Initialize(CHECKENCRYPTION, 0, "CHECKENCRYPTION");
        }

        /// <summary>
        /// Builds the packet.
        /// </summary>
        /// <param name="dh">The key exchange, its public key A set</param>
        public void BuildPacket(IxdalinDH dh)
        {
            AppendData(dh.GetCRC(dh.PublicKeyA));
        }
    }
}
