/*
 * Reports whether any network interface that is up has at least one unicast IPv6 address, stopping
 * at the first match.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace DalleLix
{
    public class IPV6
    {
        public bool IsIPV6StackLoaded()
        {
            bool returnValue = false;
            foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (netInterface.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation ipInformation in netInterface.GetIPProperties().UnicastAddresses)
                    {
                        if (ipInformation.Address.AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            returnValue = true;
                            break;
                        }
                    }
                    // The inner break only leaves the address loop, so this ends the interface
                    // scan too.
                    if(returnValue)
                        break;
                }
            }

            // Stays false when there are no interfaces or none is up.
            return returnValue;
        }
    }
}
