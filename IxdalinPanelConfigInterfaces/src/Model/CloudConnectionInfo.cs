/*
 * Pairs a cloud identifier with an authentication token and gives value equality over both
 * strings.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class CloudConnectionInfo
    {
        public string CloudId { get; set; }
        public string AuthenticationToken { get; set; }

        protected bool Equals(CloudConnectionInfo other)
        {
            // Both strings must match ordinally, with two nulls counting as a match.
            return string.Equals(CloudId, other.CloudId) && string.Equals(AuthenticationToken, other.AuthenticationToken);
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
            return Equals((CloudConnectionInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplies the CloudId hash by 397 and XORs in the token hash, using 0 for any
                // null. unchecked lets the product wrap.
                return ((CloudId != null ? CloudId.GetHashCode() : 0) * 397) ^ (AuthenticationToken != null ? AuthenticationToken.GetHashCode() : 0);
            }
        }

        /// <summary>
        /// Both null gives true; exactly one null gives false.
        /// </summary>
        public static bool operator ==(CloudConnectionInfo left, CloudConnectionInfo right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(CloudConnectionInfo left, CloudConnectionInfo right)
        {
            return !Equals(left, right);
        }

        public override string ToString()
        {
            // Only CloudId is written out, so the authentication token never appears in the
            // returned text.
            return "CloudId: " + CloudId;
        }

    }
}
