namespace Ixdalin.AccountAssistant.Shared.Messages
{
    using GalaSoft.MvvmLight.Messaging;

    /// <summary>
    /// Sent when the panel info chapter moves to another page, so the pages re-check their fields.
    /// </summary>
    public class AccountPageChanged : MessageBase
    {
    }
}
