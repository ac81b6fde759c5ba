using System.Threading.Tasks;
using BasePanel.Commands.Reply;
using BasePanel.Connectors;

namespace BasePanel.Commands.Execute
{
    /// <summary>
    /// Asks the panel for the four challenge bytes that start the passcode handshake.
    /// </summary>
    public class E0x33GetChallenge : BaseCommand
    {
        /// <summary>
        /// Reply to this command.
        /// </summary>
        public new E0x33GetChallengeReply Reply;

        /// <summary>
        /// Base command
        /// </summary>
        private readonly byte[] GETCHALLENGE = new byte[]
        {
            0,
            2,
            0x33
        };

        public E0x33GetChallenge(IPanelConnector connector)
            : base(connector)
        {
            Initialize(GETCHALLENGE, 0, "GETCHALLENGE");
        }

        public new async Task<E0x33GetChallengeReply> ExecuteAsync(bool waitReply = true)
        {
            return this.Reply = await ExecuteAsync(new E0x33GetChallengeReply(), waitReply);
        }
    }
}
