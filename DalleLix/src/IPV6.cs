using System.Net.NetworkInformation;
namespace DalleLix
{
	/// <summary>
	/// Summary description for Utility.
	/// </summary>
	public class IPV6
	{
		/// <summary>
		/// True once any interface that is up has an IPv6 unicast address, link-local included.
		/// Interfaces that are down are ignored.
		/// </summary>
		public bool IsIPV6StackLoaded()
		{
			
			bool aRPSIPV6sused=false;
			foreach (NetworkInterface network in NetworkInterface.GetAllNetworkInterfaces()) 
			{
				if (network.OperationalStatus == OperationalStatus.Up)
				{
					foreach (UnicastIPAddressInformation address in network.GetIPProperties().UnicastAddresses) 
					{
						if (address.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6) 
						{
							aRPSIPV6sused=true;
							break;
						}
						
					}
					if(aRPSIPV6sused)
					{
						break;
					}
				}
			}
			return aRPSIPV6sused;
		}
	}
}
