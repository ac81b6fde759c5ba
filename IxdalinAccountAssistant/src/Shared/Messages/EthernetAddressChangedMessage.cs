namespace Ixdalin.AccountAssistant.Shared.Messages
{
    using GalaSoft.MvvmLight.Messaging;

    /// <summary>
    /// Sent when the panel's Ethernet host address or port has been edited.
    /// </summary>
    public class EthernetAddressChangedMessage : MessageBase
    {
    }
}
