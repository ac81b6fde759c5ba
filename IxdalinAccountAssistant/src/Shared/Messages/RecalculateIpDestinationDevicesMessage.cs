/*
 * Messenger message identifying an IP destination by number, along with its host address and port;
 * the constructor sets all three, and the setters allow later changes.
 */
namespace Ixdalin.AccountAssistant.Shared.Messages
{
    using GalaSoft.MvvmLight.Messaging;

    public class RecalculateIpDestinationDevicesMessage : MessageBase
    {
        public int DestinationNumber { get; set; }
        public string HostAddress { get; set; }
        public int Port { get; set; }

        public RecalculateIpDestinationDevicesMessage(int destinationNumber, string hostAddress, int port)
        {
            DestinationNumber = destinationNumber;
            HostAddress = hostAddress;
            Port = port;
        }
    }
}
