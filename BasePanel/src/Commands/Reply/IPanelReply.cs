using DalleLix;

namespace BasePanel.Commands.Reply
{
    /// <summary>
    /// Encapsulates the panel's reply to a DLS Panel command.
    /// </summary>
    public interface IPanelReply
    {
        /// <summary>
        /// Address of the panel or module that sent this reply, as a single byte.
        /// </summary>
        byte Address { get; }

        /// <summary>
        /// Settable so a parser can record a checksum or empty payload problem after the reply is
        /// built.
        /// </summary>
        ReplyError Error { get; set; }

        /// <summary>
        /// The raw response byte array with the checksum bytes appended at the end. 
        /// </summary>
        byte[] RawPayload { get; set; }

        /// <summary>
        /// The reply code given after a command is executed by the panel.
        /// </summary>
        byte ReplyCode { get; }

        /// <summary>
        /// The length of the raw response byte array, including the checksum bytes appended at the end.
        /// </summary>
        byte ReplyLength { get; }

        /// <summary>
        /// Determines whether the command execution was successful
        /// </summary>
        bool Success { get; set; }

        /// <summary>
        /// Determines whether the reply was a Success or Error response
        /// </summary>
        PanelReplyType Type { get; set; }
    }
}
