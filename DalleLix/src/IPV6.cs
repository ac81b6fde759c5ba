/*
 * Reports whether IPv6 is in use by scanning the network interfaces that are up for any unicast
 * address in the IPv6 family.
 */
using System.Net.NetworkInformation;
namespace DalleLix
{
	/// <summary>
	/// Summary description for Utility.
	/// </summary>
	public class IPV6
	{
		public bool IsIPV6StackLoaded()
		{
			
			bool ipv6Found=false;
			foreach (NetworkInterface network in NetworkInterface.GetAllNetworkInterfaces()) 
			{
				if (network.OperationalStatus == OperationalStatus.Up)
				{
					foreach (UnicastIPAddressInformation address in network.GetIPProperties().UnicastAddresses) 
					{
						if (address.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6) 
						{
							ipv6Found=true;
							break;
						}
						
					}
					// One match also ends the outer scan; false means no interface that is up has
					// an IPv6 unicast address.
					if(ipv6Found)
					{
						break;
					}
				}
			}
			return ipv6Found;
		}
	}
}
