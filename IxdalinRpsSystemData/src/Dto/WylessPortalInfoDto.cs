/*
 * Holds a portal API address, login and numeric partner id, compared by value with null and empty
 * strings treated alike. PartnerId is 0 when never set.
 */
namespace Ixdalin.RpsSystemData.Dto
{
    public class WylessPortalInfoDto
    {
        public string ApiBaseUri { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int PartnerId { get; set; }

        protected bool Equals(WylessPortalInfoDto other)
        {
            return string.Equals(ApiBaseUri ?? "", other.ApiBaseUri ?? "") 
                && string.Equals(Username ?? "", other.Username ?? "") 
                && string.Equals(Password ?? "", other.Password ?? "") 
                && PartnerId == other.PartnerId;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((WylessPortalInfoDto)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (ApiBaseUri ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (Username ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (Password ?? "").GetHashCode();
                // An int's own value is its hash, so PartnerId is XOR-ed in directly. With
                // PartnerId 5, this step flips the bits set in 5 of the running hash.
                hashCode = (hashCode*397) ^ PartnerId;
                return hashCode;
            }
        }

        public static bool operator ==(WylessPortalInfoDto left, WylessPortalInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(WylessPortalInfoDto left, WylessPortalInfoDto right)
        {
            return !Equals(left, right);
        }
    }
}
