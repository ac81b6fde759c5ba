using System.Threading.Tasks;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;
using BasePanel.Encryption;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Answers the panel's challenge to establish the connection.
    /// </summary>
    public class E0x34EstablishConnection : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new E0x34EstablishConnectionReply Reply;

        /// <summary>
        /// Base command; bytes 3 to 6 hold the answer.
        /// </summary>
        private readonly byte[] ESTABLISHCONNECTION = new byte[]
        {
            0,
            6,
            0x34,
            0,
            0,
            0,
            0
        };

        public E0x34EstablishConnection(IPanelConnector connector)
            : base(connector)
        {
            Initialize(ESTABLISHCONNECTION, 0, "ESTABLISHCONNECTION");
        }

        /// <summary>
        /// Builds the answer: each challenge byte XOR the passcode byte of its position, the last
        /// one XOR all three passcode bytes.
        /// </summary>
        /// <param name="challenge">The panel's challenge</param>
        /// <param name="encryptor">Holds the passcode as three bytes</param>
        public void BuildPacket(E0x33GetChallengeReply challenge, ExclusiveOrEncryptionService encryptor)
        {
            Command[3] = (byte)(challenge.C1 ^ encryptor.P1);
            Command[4] = (byte)(challenge.C2 ^ encryptor.P2);
            Command[5] = (byte)(challenge.C3 ^ encryptor.P3);
            Command[6] = (byte)(challenge.C4 ^ encryptor.P1 ^ encryptor.P2 ^ encryptor.P3);
        }

        public new async Task<E0x34EstablishConnectionReply> ExecuteAsync(bool waitReply = true)
        {
            return this.Reply = await ExecuteAsync(new E0x34EstablishConnectionReply(), waitReply);
        }
    }
}
