namespace BasePanel.Commands.Reply
{
    /// <summary>
    /// Reply of commands whose answer carries nothing beyond acknowledge or refusal, or whose data
    /// the caller reads from Payload.
    /// </summary>
    public class SimplePanelReply : BasePanelReply
    {
    }
}
