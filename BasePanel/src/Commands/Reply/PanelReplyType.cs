namespace BasePanel.Commands.Reply
{
    /// <summary>
    /// Kind of reply the panel sent, taken from the reply code.
    /// </summary>
    public enum PanelReplyType
    {
        /// <summary>
        /// No reply, or a reply code that is neither an acknowledge nor a refusal.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// The panel accepted the command (acknowledge with status 0x03, or data reply 0x0A).
        /// </summary>
        Ack = 1,
        /// <summary>
        /// The panel refused the command (reply code 0x02).
        /// </summary>
        Nak = 2
    }
}
