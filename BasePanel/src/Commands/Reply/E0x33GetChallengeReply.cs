/*
 * Reads four bytes from a data reply into C1 to C4 and sets Success, but only when the raw payload
 * is exactly eight bytes long.
 */
namespace BasePanel.Commands.Reply
{
    public class E0x33GetChallengeReply : BasePanelReply
    {
        public byte C1 { get; private set; }
        public byte C2 { get; private set; }
        public byte C3 { get; private set; }
        public byte C4 { get; private set; }

        protected override void ConvertPayload()
        {
            // Bytes 3 to 6 are taken; any other length or reply code leaves C1 to C4 at zero and
            // Success untouched here.
            if (RawPayload.Length == 8 && ReplyCode == DATAREPLY)
            {
                C1 = RawPayload[3];
                C2 = RawPayload[4];
                C3 = RawPayload[5];
                C4 = RawPayload[6];
                Success = true;
            }
        }
    }
}
