/*
 * Ethernet reporting device: destination, reporting format, receiver number, host and port,
 * supervision time id, and poll, acknowledgement and retry timing.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Model.Reporting
{
    public class EthernetDevice : IDevice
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

        /// <summary>
        /// Text includes only the destination number, host and port.
        /// </summary>
        public override string ToString()
        {
            return string.Format("DestinationNumber: {0}, HostAddress: {1}, Port: {2}", DestinationNumber, HostAddress, Port);
        }

    }
}
