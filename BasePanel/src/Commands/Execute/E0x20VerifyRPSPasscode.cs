using System.Threading.Tasks;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;
using BasePanel.Encryption;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Sends the RPS passcode for the panel to verify.
    /// </summary>
    public class E0x20VerifyRPSPasscode : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new E0x20VerifyRPSPasscodeReply Reply;

        /// <summary>
        /// Base command; bytes 3 to 5 hold the passcode's three bytes.
        /// </summary>
        private readonly byte[] VERIFYRPSPASSCODE = new byte[]
        {
            0,
            5,
            0x20,
            0,
            0,
            0
        };

        public E0x20VerifyRPSPasscode(IPanelConnector connector)
            : base(connector)
        {
            Initialize(VERIFYRPSPASSCODE, 0, "VERIFYRPSPASSCODE");
        }

        /// <summary>
        /// Builds the packet.
        /// </summary>
        /// <param name="encryptor">Holds the passcode as three bytes</param>
        public void BuildPacket(ExclusiveOrEncryptionService encryptor)
        {
            Command[3] = encryptor.P1;
            Command[4] = encryptor.P2;
            Command[5] = encryptor.P3;
        }

        public new async Task<E0x20VerifyRPSPasscodeReply> ExecuteAsync(bool waitReply = true)
        {
            return this.Reply = await ExecuteAsync(new E0x20VerifyRPSPasscodeReply(), waitReply);
        }
    }
}
