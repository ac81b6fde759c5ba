/*
 * Holds a host address, port and timeout for an Ethernet connection. Equality and hashing use all
 * three fields.
 */
namespace Ixdalin.PanelConfig.Dtos
{
    public class EthernetConnectionInfoDto
    {
        public string HostAddress { get; set; }
        public int Port { get; set; }
        public int TimeoutSeconds { get; set; }

        protected bool Equals(EthernetConnectionInfoDto other)
        {
            return string.Equals(HostAddress, other.HostAddress) && Port == other.Port && TimeoutSeconds == other.TimeoutSeconds;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((EthernetConnectionInfoDto) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from the host's hash, or 0 for a null host, then folds in Port and
                // TimeoutSeconds with the *397 ^ step. For example, host null, port 2 and timeout
                // 0 give (0*397 ^ 2)*397 ^ 0 = 794.
                var hashCode = (HostAddress != null ? HostAddress.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Port;
                hashCode = (hashCode*397) ^ TimeoutSeconds;
                return hashCode;
            }
        }

        public static bool operator ==(EthernetConnectionInfoDto left, EthernetConnectionInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(EthernetConnectionInfoDto left, EthernetConnectionInfoDto right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Leaves out TimeoutSeconds, so two unequal instances that differ only in timeout print
        /// the same text.
        /// </summary>
        public override string ToString()
        {
            return $"HostAddress: {HostAddress}, Port: {Port}";
        }
    }
}
