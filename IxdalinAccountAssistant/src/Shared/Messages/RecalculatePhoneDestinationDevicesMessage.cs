/*
 * Messenger message identifying a phone destination by number, along with its phone number, both
 * set by the constructor and open to later change.
 */
namespace Ixdalin.AccountAssistant.Shared.Messages
{
    using GalaSoft.MvvmLight.Messaging;

    public class RecalculatePhoneDestinationDevicesMessage : MessageBase
    {
        public int DestinationNumber { get; set; }
        public string PhoneNumber { get; set; }

        public RecalculatePhoneDestinationDevicesMessage(int destinationNumber, string phoneNumber)
        {
            DestinationNumber = destinationNumber;
            PhoneNumber = phoneNumber;
        }
    }
}
