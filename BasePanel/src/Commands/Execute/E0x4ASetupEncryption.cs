using System.Threading.Tasks;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;
using BasePanel.Enums;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Starts the Diffie-Hellman key exchange: sends the group, gets the panel's salt and public key.
    /// </summary>
    public class E0x4ASetupEncryption : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new E0x4ASetupEncryptionReply Reply;

        /// <summary>
        /// Base command; byte 3 holds the product type, byte 4 the generator; BuildPacket appends
        /// the prime.
        /// </summary>
        private readonly byte[] SETUPENCRYPTION = new byte[]
        {
            0,
            4,
            0x4A,
            0,
            0
        };

        public E0x4ASetupEncryption(IPanelConnector connector)
            : base(connector)
        {
            Initialize(SETUPENCRYPTION, 0, "SETUPENCRYPTION");
        }

        /// <summary>
        /// Builds the packet.
        /// </summary>
        /// <param name="generator">Group generator</param>
        /// <param name="prime">Group prime, high byte first</param>
        /// <param name="productType">The client product</param>
        public void BuildPacket(byte generator, byte[] prime, RPSEnums.ProductTypes productType)
        {
            Command[3] = (byte)productType;
            Command[4] = generator;
            AppendData(prime);
        }

        public new async Task<E0x4ASetupEncryptionReply> ExecuteAsync(bool waitReply = true)
        {
            return this.Reply = await ExecuteAsync(new E0x4ASetupEncryptionReply(), waitReply);
        }
    }
}
