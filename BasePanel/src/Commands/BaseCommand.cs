namespace BasePanel.Commands
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using BasePanel.Commands.Reply;
    using BasePanel.Connectors;
    using BasePanel.Log;

        /// <summary>
    /// All commands derive from this class.
    /// </summary>
    public class BaseCommand
    {
        /// <summary>
        /// Maximum payload size for a panel packet
        /// </summary>
        public static readonly int MAXPANELPACKETBYTES = 224;

        /// <summary>
        /// Connector to the panel for sending and receiving data.
        /// </summary>
        private IPanelConnector m_connector;

        /// <summary>
        /// Command packet
        /// </summary>
        protected byte[] Command { get; set; }

        /// <summary>
        /// Panel reply
        /// </summary>
        public SimplePanelReply Reply { get; set; }

        /// <summary>
        /// String description of command
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Placeholder length for command derived classes to add on to base packet
        /// </summary>
        protected int AdditionalLength { get; set; }

        /// <summary>
        /// Object containing a static instance of the log singleton.
        /// </summary>
        private PanelSessionLog m_sessionLog = PanelSessionLog.LogSingleton;

        /// <summary>
        /// Determines whether or not initialize was called.
        /// </summary>
        private bool m_initalized;

        /// <summary>
        /// Length of our base command.
        /// </summary>
        private int m_originalCommandLength;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="connector"></param>
        public BaseCommand(IPanelConnector connector)
        {
            // WriteAndReadBytesAsync refuses to send until a derived constructor has called Initialize.
            this.m_initalized = false;
            this.m_originalCommandLength = 0;

            // save for execute
            this.m_connector = connector;

            // initialize to uninit
            this.AdditionalLength = -1;
        }

        /// <summary>
        /// The new command base implementation. All new commands should
        /// utilize this function passing their command packget, additional packet size,
        /// and a description. If any of these are wrong an exception shall be thrown.
        /// </summary>
        /// <param name="command"></param>
        /// <param name="additionalLength"></param>
        /// <param name="description"></param>
        protected void Initialize(byte[] command, int additionalLength, string description)
        {
            // save off our command
            this.Command = command;

            // save off our original packet size
            this.m_originalCommandLength = Command.Length;

            // save off how much additional data will be added by caller.
            this.AdditionalLength = additionalLength;

            // command description
            this.Description = description;

            // initialized
            this.m_initalized = true;
        }

        /// <summary>
        /// Appends data after the command's fixed bytes and rewrites the length byte, which counts
        /// the bytes after it (the checksum the packet wrapper adds included). Call once per command.
        /// </summary>
        protected void AppendData(byte[] data)
        {
            byte[] tempCommand = new byte[Command.Length + data.Length];
            Buffer.BlockCopy(Command, 0, tempCommand, 0, Command.Length);
            Buffer.BlockCopy(data, 0, tempCommand, Command.Length, data.Length);
            tempCommand[1] = (byte)(tempCommand.Length - 1);
            AdditionalLength = data.Length;
            Command = tempCommand;
        }

        /// <summary>
        /// In most cases the command will not send back a reply so allow two execute functions. Function that doesn't take any parameters just sends back IPanelReply.
        /// </summary>
        /// <returns></returns>
        public async Task<PanelReply> ExecuteAsync(bool waitReply = true)
        {
            // The raw bytes are wrapped in a SimplePanelReply whatever the command, and the reply
            // is logged before it is returned.
            SimplePanelReply reply = new SimplePanelReply();
            // This sets the base Reply only; derived classes that declare their own Reply with new
            // keep that field separate.
            this.Reply = await ExecuteAsync(reply, waitReply);
            return reply;
        }

        /// <summary>
        /// Sends the command and decodes the panel's answer into the given typed reply, which is
        /// logged and returned. Commands with their own reply type call this from their ExecuteAsync.
        /// </summary>
        protected async Task<T> ExecuteAsync<T>(T reply, bool waitReply) where T : PanelReply
        {
            reply.RawPayload = await WriteAndReadBytesAsync(waitReply);
            this.m_sessionLog.LogReply(0, reply.Payload, reply.RawPayload ?? new byte[0], reply.Type.ToString());
            return reply;
        }

        /// <summary>
        /// This is the base execute function. It is wrapped by all the other functions but
        /// is not exposed to the derived classes.
        /// </summary>
        internal async Task<byte[]> WriteAndReadBytesAsync(bool waitReply = true)
        {
            // All checks run before anything is written, so a packet that fails any of them is
            // never sent.
            if (!m_initalized)
            {
                throw new Exception("Class not Initialized. Must call BaseExecute.Initialize() from derived class.");
            }

            if (m_connector == null)
            {
                throw new ArgumentNullException("m_connector");
            }

            if (Command == null || !Command.Any())
            {
                throw new ArgumentNullException("Command");
            }

            // -1 is the constructor's sentinel; Initialize must have set a real value.
            if (AdditionalLength == -1)
            {
                throw new Exception("AdditionalLength must be initialized");
            }

            if (string.IsNullOrWhiteSpace(Description))
            {
                throw new ArgumentNullException("Description");
            }

            // Rule: Command length equals the template length recorded in Initialize plus
            // AdditionalLength. A 6-byte write template with 10 data bytes must be 16 bytes long
            // with AdditionalLength 10.
            if (AdditionalLength + m_originalCommandLength != Command.Length)
            {
                throw new Exception("Outbound constructed packet wrong length.");
            }

            // Description is logged before the send, so it appears even when the write throws.
            m_sessionLog.Info("Sending: " + Description);

            // outbound packet is ready, send it
            return await m_connector.WriteAndGetResponseAsync(Command, Description, waitReply);
        }
    }
}
