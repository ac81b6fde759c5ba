using System.Collections.Generic;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;
using ServiceStack.Text;

namespace Ixdalin.PanelConfig.Dtos.Reporting
{
    // The builders deep-copy these through JSON as IDeviceDto, so each may be named as a runtime type.
    [RuntimeSerializable]
    public class EthernetDeviceDto : IDeviceDto
    {
        public int DestinationNumber { get; set; }
        public ReportingFormats ReportingFormat { get; set; }
        public int ReceiverNumber { get; set; }
        public string HostAddress { get; set; }
        public int Port { get; set; }
        public int ReceiverSupervisionTimeId { get; set; }
        public int PollRateSeconds { get; set; }
        public int AckWaitSeconds { get; set; }
        public int RetryCount { get; set; }
        public IEnumerable<ReceiverSupervisionTime> AvailableReceiverSupervisionTimes { get; set; }
    }

    [RuntimeSerializable]
    public class CellularDeviceDto : IDeviceDto
    {
        public int DestinationNumber { get; set; }
    }

    [RuntimeSerializable]
    public class PhoneDeviceDto : IDeviceDto
    {
        public int DestinationNumber { get; set; }
        public ReportingFormats ReportingFormat { get; set; }
        public string PhoneNumber { get; set; }
        public int ReceiverNumber { get; set; }
    }

    [RuntimeSerializable]
    public class Sdi2DeviceDto : IDeviceDto
    {
        public int DestinationNumber { get; set; }
        public int AddressNumber { get; set; }
    }

    [RuntimeSerializable]
    public class NoDeviceDto : IDeviceDto
    {
        public int DestinationNumber { get; set; }
    }
}
