/*
 * Wraps System.Net.IPAddress to test for IPv6 text and to convert addresses between their text and
 * byte forms.
 */
using System.Net;
using System.Net.Sockets;

namespace Net_CustomUI
{
    public class clsIPAddress
    {
        public bool IsValidIPV6Address(string strIPAddress)
        {
            IPAddress ipAdd = null;
            bool isValidIPV6Address = false;

            // TryParse returns false for null or unparsable text, so those inputs give false
            // without throwing.
            if (IPAddress.TryParse(strIPAddress, out ipAdd))
            {
                // IPv4 text parses successfully but is rejected here by its address family.
                if (ipAdd != null && ipAdd.AddressFamily == AddressFamily.InterNetworkV6)
                    isValidIPV6Address = true;
            }

            return isValidIPV6Address;
        }

        /// <summary>
        /// Returns 4 bytes for IPv4 and 16 for IPv6, or null when the text does not parse.
        /// </summary>
        public byte[] GetIPAddressBytes(string strIPAddress)
        {
            IPAddress ipAdd = null;
            try
            {
                if (!IPAddress.TryParse(strIPAddress, out ipAdd))
                {
                    return null;
                }

                if (ipAdd != null)
                {
                    return ipAdd.GetAddressBytes();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The IPAddress constructor throws on a null array or on any length other than 4 or 16;
        /// the exception propagates to the caller.
        /// </summary>
        public string GetIPAddressString(byte[] bytIPAddress)
        {
            IPAddress ipAdd = null;
            try
            {
                ipAdd = new IPAddress(bytIPAddress);

                if (ipAdd == null)
                {
                    return string.Empty;
                }
            }
            catch
            {
                throw;
            }
            return ipAdd.ToString();
        }
    }
}
