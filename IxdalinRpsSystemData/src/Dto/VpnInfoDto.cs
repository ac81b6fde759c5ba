/*
 * Holds a VPN connection entry with a Guid id, names and login, compared by value. The id takes
 * part in equality. Two entries with identical names and credentials but different ids are
 * therefore unequal.
 */
using System;

namespace Ixdalin.RpsSystemData.Dto
{
    public class VpnInfoDto
    {
        public Guid Id { get; set; }
        public string ConnectionName { get; set; }
        public string VpnName { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// The password takes part in Equals and GetHashCode. No ToString override exists here to
        /// mask it, so ToString yields the default type-name text.
        /// </summary>
        public string Password { get; set; }

        protected bool Equals(VpnInfoDto other)
        {
            return Id.Equals(other.Id) 
                && string.Equals(ConnectionName ?? "", other.ConnectionName ?? "") 
                && string.Equals(VpnName ?? "", other.VpnName ?? "") 
                && string.Equals(Username ?? "", other.Username ?? "") 
                && string.Equals(Password ?? "", other.Password ?? "");
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((VpnInfoDto)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash starts from the id and folds in each string with null read as empty.
                // These are the same fields, in the same order, that Equals uses.
                var hashCode = Id.GetHashCode();
                hashCode = (hashCode*397) ^ (ConnectionName ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (VpnName ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (Username ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (Password ?? "").GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(VpnInfoDto left, VpnInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(VpnInfoDto left, VpnInfoDto right)
        {
            return !Equals(left, right);
        }
    }
}
