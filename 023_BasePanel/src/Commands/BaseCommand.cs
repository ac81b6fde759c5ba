namespace BasePanel.Commands
{
    using System;
    using System.Linq;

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
            // WriteAndReadBytes refuses to send until a derived constructor has called Initialize.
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
        /// In most cases the command will not send back a reply so allow two execute functions. Function that doesn't take any parameters just sends back IPanelReply.
        /// </summary>
        /// <returns></returns>
        public IPanelReply Execute(bool waitReply = true)
        {
            // The raw bytes are wrapped in a SimplePanelReply whatever the command, and the reply
            // is logged before it is returned.
            SimplePanelReply reply = new SimplePanelReply();
            reply.RawPayload = WriteAndReadBytes(waitReply);
            // This sets the base Reply only; derived classes that declare their own Reply with new
            // keep that field separate.
            this.Reply = reply;
            this.m_sessionLog.LogReply(0, this.Reply.Payload, this.Reply.RawPayload, this.Reply.Type.ToString());

            return reply;
        }

        /// <summary>
        /// This is the base execute function. It is wrapped by all the other functions but
        /// is not exposed to the derived classes.
        /// </summary>
        internal byte[] WriteAndReadBytes(bool waitReply = true)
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
            return m_connector.WriteAndGetResponse(Command, Description, waitReply);
        }
    }
}
