/*
 * Packs an Ethernet host, port and timeout into one comma-separated string and unpacks such a
 * string into shared static properties. Every Split call overwrites those properties, so callers
 * must read them straight after it.
 */
namespace CommonPanel.Helpers
{
    internal static class EthernetHelper
    {
        const string ADDRESS_SEPARATOR = ",";

        public static string HostAddress { get; set; }
        public static int Port { get; set; }
        public static int Timeout { get; set; }

        public static string Join(string hostAddress, int port, int timeout)
        {
            if (string.IsNullOrEmpty(hostAddress))
                hostAddress = "";
            return string.Format("{0},{1},{2}", hostAddress.Trim(), port, timeout);
        }

        public static void Split(string mungedAddress)
        {
            string[] address = mungedAddress.Split(ADDRESS_SEPARATOR.ToCharArray());
            // With fewer than three parts the properties keep their earlier values. Unparsable
            // numbers become 0, e.g. "host,abc,5" gives port 0.
            if (address != null && address.Length > 2)
            {
                HostAddress = address[0];

                int temp;

                int.TryParse(address[1], out temp);
                Port =  temp;

                int.TryParse(address[2], out temp);
                Timeout = temp;
            }
        }
    }
}
