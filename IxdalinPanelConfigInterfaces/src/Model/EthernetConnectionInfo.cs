/*
 * Holds an Ethernet endpoint: host address, port and timeout in seconds. It has value equality
 * over all three.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class EthernetConnectionInfo
    {
        public string HostAddress { get; set; }
        public int Port { get; set; }
        public int TimeoutSeconds { get; set; }

        protected bool Equals(EthernetConnectionInfo other)
        {
            // Host addresses are compared as ordinal strings, so a difference in letter case makes
            // two endpoints unequal.
            return string.Equals(HostAddress, other.HostAddress) && Port == other.Port && TimeoutSeconds == other.TimeoutSeconds;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((EthernetConnectionInfo)obj);
        }

        /// <summary>
        /// Starts from the host hash, or 0 when it is null, then multiplies by 397 and XORs in Port
        /// and TimeoutSeconds. Example: a null host with port 80 gives 0*397 ^ 80 = 80.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (HostAddress != null ? HostAddress.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Port;
                hashCode = (hashCode * 397) ^ TimeoutSeconds;
                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals handles null on either side before calling the override.
        /// </summary>
        public static bool operator ==(EthernetConnectionInfo left, EthernetConnectionInfo right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(EthernetConnectionInfo left, EthernetConnectionInfo right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// TimeoutSeconds is left out of the text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("HostAddress: {0}, Port: {1}", HostAddress, Port);
        }
    }
}
