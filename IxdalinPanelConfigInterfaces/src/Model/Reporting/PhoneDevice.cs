/*
 * Describes a phone reporting destination by destination number, format, phone number and receiver
 * number. It also holds, in a separate class, the settings shared by phone reporting, such as
 * dialing mode, supervision time and PSTN variant.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Model.Reporting
{
    public class PhoneDevice : IDevice
    {
        public int DestinationNumber { get; set; }

        public ReportingFormats ReportingFormat { get; set; }

        public string PhoneNumber { get; set; }

        public int ReceiverNumber { get; set; }

        /// <summary>
        /// ReceiverNumber is left out of the text, so two devices that differ only there print
        /// alike.
        /// </summary>
        public override string ToString()
        {
            return $"DestinationNumber: {DestinationNumber}, " +
                   $"ReportingFormat: {ReportingFormat}, " +
                   $"PhoneNumber: {PhoneNumber}";
        }
    }

    public class PhoneDeviceSettings
    {
        public bool DtmfDialing { get; set; }

        public bool AlarmOnFile { get; set; }

        public bool BuzzOnFail { get; set; }

        public bool ExpandTestReport { get; set; }

        public int PanelSupervisionTime { get; set; }

        public PstnCompatibilities PstnCompatibility { get; set; }
    }
}
