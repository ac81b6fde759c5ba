/*
 * A telephone reporting destination. Each change of phone number is broadcast as a
 * RecalculatePhoneDestinationDevicesMessage carrying the destination number and the phone number.
 */
using Ixdalin.AccountAssistant.Shared.Messages;
using Ixdalin.PanelConfig.Dtos;
using GalaSoft.MvvmLight.Messaging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    public class PhoneDevice : Device, IDevice
    {
        private string _phoneNumber;
        public ReportingFormatItem ReportingFormatItem { get; set; }

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set
            {
                // Assigning the same number again sends nothing, and a change to DestinationNumber
                // sends nothing either.
                if (_phoneNumber == value) { return; }
                _phoneNumber = value;

                SetDescription();
            }
        }
        private void SetDescription()
        {
            Messenger.Default.Send(new RecalculatePhoneDestinationDevicesMessage(DestinationNumber, PhoneNumber));
        }
    }
}
