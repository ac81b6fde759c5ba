/*
 * Holds cellular connection settings: device identifier, description, cell number, host, VPN flag,
 * port and data plan id. It has value equality over six of those fields, and DataPlanId takes no
 * part in equality or hashing.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class CellularConnectionInfo
    {
        public string Meid { get; set; }
        public string Description { get; set; }
        public string CellNumber { get; set; }
        public string HostAddress { get; set; }
        public bool UseVpn { get; set; }
        public int Port { get; set; }
        public int DataPlanId { get; set; }

        /// <summary>
        /// Compares the four strings ordinally, with null equal to null, plus UseVpn and Port. Two
        /// instances that differ only in DataPlanId compare equal.
        /// </summary>
        protected bool Equals(CellularConnectionInfo other)
        {
            return string.Equals(Meid, other.Meid) && string.Equals(Description, other.Description) && string.Equals(CellNumber, other.CellNumber) && string.Equals(HostAddress, other.HostAddress) && UseVpn == other.UseVpn && Port == other.Port;
        }

        /// <summary>
        /// The runtime types must match exactly; a subclass instance is never equal to a base
        /// instance.
        /// </summary>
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
            return Equals((CellularConnectionInfo)obj);
        }

        /// <summary>
        /// Folds the same six fields as Equals with the multiply-by-397-then-XOR pattern, so equal
        /// instances hash alike. A null string contributes 0, and the bool hash adds 1 for true and
        /// 0 for false.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (Meid != null ? Meid.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Description != null ? Description.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CellNumber != null ? CellNumber.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (HostAddress != null ? HostAddress.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ UseVpn.GetHashCode();
                hashCode = (hashCode * 397) ^ Port;
                return hashCode;
            }
        }

        /// <summary>
        /// Both null gives true; one null gives false; otherwise the override decides.
        /// </summary>
        public static bool operator ==(CellularConnectionInfo left, CellularConnectionInfo right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(CellularConnectionInfo left, CellularConnectionInfo right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Includes only HostAddress and Port, not the identifiers or the VPN flag.
        /// </summary>
        public override string ToString()
        {
            return
                string.Format("HostAddress: {0}, Port: {1}", HostAddress, Port);
        }
    }
}
