namespace BasePanel.Commands.Reply
{
    using System;
    using BasePanel.Utils;

    /// <summary>
    /// A panel reply as the connectors hand it back, the packet wrapper removed:
    /// [address, length, reply code, data..., checksum]. The length byte counts the bytes after it,
    /// checksum included, so the data holds length - 2 bytes. The checksum is 0xFF minus the sum of
    /// the bytes before it.
    /// </summary>
    public abstract class PanelReply : IPanelReply
    {
        /// <summary>
        /// Reply code of a refusal.
        /// </summary>
        public const byte NAK = 0x02;

        /// <summary>
        /// Reply code of an acknowledge that carries a status.
        /// </summary>
        public const byte ACKWITHSTATUS = 0x03;

        /// <summary>
        /// Reply code of a reply that carries data.
        /// </summary>
        public const byte DATAREPLY = 0x0A;

        private byte[] m_rawPayload;

        public byte Address { get; private set; }

        public ReplyError Error { get; set; }

        public byte ReplyCode { get; private set; }

        public byte ReplyLength { get; private set; }

        public bool Success { get; set; }

        public PanelReplyType Type { get; set; }

        /// <summary>
        /// The data bytes between the reply code and the checksum; empty when there are none.
        /// </summary>
        public byte[] Payload { get; private set; } = new byte[0];

        /// <summary>
        /// Setting the raw reply decodes the header, checks the checksum and then lets the derived
        /// reply convert its data. A null reply (the command did not wait for one) decodes nothing.
        /// </summary>
        public byte[] RawPayload
        {
            get { return m_rawPayload; }
            set
            {
                m_rawPayload = value;
                Payload = new byte[0];
                Success = false;
                Type = PanelReplyType.Unknown;
                if (value == null || value.Length < 4)
                {
                    Error = ReplyError.EmptyPayload;
                    return;
                }

                Address = value[0];
                ReplyLength = value[1];
                ReplyCode = value[2];
                Payload = new byte[Math.Max(0, Math.Min(ReplyLength - 2, value.Length - 4))];
                Buffer.BlockCopy(value, 3, Payload, 0, Payload.Length);

                byte[] checkedBytes = new byte[value.Length - 1];
                Buffer.BlockCopy(value, 0, checkedBytes, 0, checkedBytes.Length);
                Error = CheckSumCalculator.Calculate(checkedBytes) == value[value.Length - 1] ? ReplyError.None : ReplyError.CheckSumError;

                // A reply whose checksum fails (e.g. one encrypted under another passcode) is
                // neither an acknowledge nor a refusal.
                if (Error == ReplyError.None && (ReplyCode == ACKWITHSTATUS || ReplyCode == DATAREPLY))
                {
                    Type = PanelReplyType.Ack;
                }
                else if (Error == ReplyError.None && ReplyCode == NAK)
                {
                    Type = PanelReplyType.Nak;
                }
                Success = Error == ReplyError.None && Type == PanelReplyType.Ack;

                ConvertPayload();
            }
        }

        /// <summary>
        /// Decodes the reply's own data; runs each time a reply is set.
        /// </summary>
        protected virtual void ConvertPayload()
        {
        }
    }
}
