/*
 * Lists the ways a panel reply can fail; the default value 0 is CheckSumError, not None.
 */
namespace BasePanel.Commands.Reply
{
    public enum ReplyError
    {
        CheckSumError = 0,
        None = 1,
        EmptyPayload = 2
    }
}
