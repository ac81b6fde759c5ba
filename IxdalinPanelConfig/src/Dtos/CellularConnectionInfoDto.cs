/*
 * Describes a cellular connection: device identifier, description, cell number, host, VPN flag,
 * port and data plan id. Equality and hashing treat a null string the same as an empty one and
 * leave out DataPlanId. Two connections that differ only in data plan therefore compare equal.
 * ToString still prints every field, including DataPlanId.
 */
namespace Ixdalin.PanelConfig.Dtos
{
    public class CellularConnectionInfoDto
    {
        public string Meid { get; set; }
        public string Description { get; set; }
        public string CellNumber { get; set; }
        public string HostAddress { get; set; }
        public bool UseVpn { get; set; }
        public int Port { get; set; }
        public int DataPlanId { get; set; }

        protected bool Equals(CellularConnectionInfoDto other)
        {
            // Each ?? "" maps null to empty before comparing, so a null Meid matches an empty
            // Meid, and the same holds for the other three strings.
            return string.Equals(Meid ?? "", other.Meid ?? "") &&
                   string.Equals(Description ?? "", other.Description ?? "") &&
                   string.Equals(CellNumber ?? "", other.CellNumber ?? "") &&
                   string.Equals(HostAddress ?? "", other.HostAddress ?? "") &&
                   UseVpn == other.UseVpn && 
                   Port == other.Port;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((CellularConnectionInfoDto) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the empty string in place of null, so a null field and an empty field add
                // the same term and stay consistent with Equals. DataPlanId is left out here just
                // as it is in Equals.
                var hashCode = (Meid ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (Description ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (CellNumber ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (HostAddress ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ UseVpn.GetHashCode();
                hashCode = (hashCode*397) ^ Port;
                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals handles null operands before the overridden Equals is reached.
        /// </summary>
        public static bool operator ==(CellularConnectionInfoDto left, CellularConnectionInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(CellularConnectionInfoDto left, CellularConnectionInfoDto right)
        {
            return !Equals(left, right);
        }

        public override string ToString()
        {
            return $"Meid: {Meid}, Description: {Description}, CellNumber: {CellNumber}, HostAddress: {HostAddress}, UseVpn: {UseVpn}, Port: {Port}, DataPlanId: {DataPlanId}";
        }
    }
}
