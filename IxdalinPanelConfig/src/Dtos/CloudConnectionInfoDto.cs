/*
 * Holds a cloud id and an authentication token, and compares and hashes both fields.
 */
namespace Ixdalin.PanelConfig.Dtos
{
    public class CloudConnectionInfoDto
    {
        public string CloudId { get; set; }
        public string AuthenticationToken { get; set; }

        protected bool Equals(CloudConnectionInfoDto other)
        {
            return string.Equals(CloudId, other.CloudId) && string.Equals(AuthenticationToken, other.AuthenticationToken);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((CloudConnectionInfoDto) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines both hashes as CloudId hash * 397 XOR token hash, with a null field
                // counting as 0. unchecked lets the product wrap instead of throwing.
                return ((CloudId != null ? CloudId.GetHashCode() : 0)*397) ^ (AuthenticationToken != null ? AuthenticationToken.GetHashCode() : 0);
            }
        }

        /// <summary>
        /// Delegates to static object.Equals, so null operands are handled before any cast.
        /// </summary>
        public static bool operator ==(CloudConnectionInfoDto left, CloudConnectionInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(CloudConnectionInfoDto left, CloudConnectionInfoDto right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Prints only CloudId; the token never appears in the text.
        /// </summary>
        public override string ToString()
        {
            return $"CloudId: {CloudId}";
        }
    }
}
