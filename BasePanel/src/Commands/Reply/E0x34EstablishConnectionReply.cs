/*
 * Reply type whose ConvertPayload reads nothing, so it sets no fields of its own.
 */
namespace BasePanel.Commands.Reply
{
    public class E0x34EstablishConnectionReply : BasePanelReply
    {
        protected override void ConvertPayload()
        {
            //nothing to convert
            return;
        }
    }
}
