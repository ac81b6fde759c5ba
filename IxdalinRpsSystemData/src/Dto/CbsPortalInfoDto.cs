/*
 * Holds the base address and login for a portal API and gives it value equality. Null and empty
 * strings count as equal in both Equals and GetHashCode, which keeps the two consistent.
 */
namespace Ixdalin.RpsSystemData.Dto
{
    public class CbsPortalInfoDto
    {
        public string ApiBaseUri { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }

        protected bool Equals(CbsPortalInfoDto other)
        {
            return string.Equals(ApiBaseUri ?? "", other.ApiBaseUri ?? "")
                && string.Equals(Email ?? "", other.Email ?? "")
                && string.Equals(Password ?? "", other.Password ?? "");
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a subclass instance never equals a base
            // instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((CbsPortalInfoDto)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Folds each field in by multiplying by 397 and XOR-ing. unchecked lets the
                // product wrap around instead of throwing on overflow.
                var hashCode = (ApiBaseUri ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (Email ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (Password ?? "").GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(CbsPortalInfoDto left, CbsPortalInfoDto right)
        {
            // Static object.Equals returns true when both are null and false when only one is.
            // Otherwise it calls the override above.
            return Equals(left, right);
        }

        public static bool operator !=(CbsPortalInfoDto left, CbsPortalInfoDto right)
        {
            return !Equals(left, right);
        }

        public override string ToString()
        {
            // Masks the password so that logging this object does not carry it.
            return $"ApiBaseUri: {ApiBaseUri}, Email: {Email}, Password: ***";
        }
    }
}
