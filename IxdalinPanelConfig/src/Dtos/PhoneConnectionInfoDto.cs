/*
 * Wraps a single phone number and compares, hashes and prints instances by that string alone.
 */
namespace Ixdalin.PanelConfig.Dtos
{
    public class PhoneConnectionInfoDto
    {
        public string PhoneNumber { get; set; }

        protected bool Equals(PhoneConnectionInfoDto other)
        {
            return string.Equals(PhoneNumber, other.PhoneNumber);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((PhoneConnectionInfoDto) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Null-conditional access gives 0 for a null number. Two instances with null
                // numbers therefore hash the same and, through string.Equals, also compare equal.
                return PhoneNumber?.GetHashCode() ?? 0;
            }
        }

        /// <summary>
        /// Static object.Equals covers null operands: two nulls give true and one null gives false.
        /// </summary>
        public static bool operator ==(PhoneConnectionInfoDto left, PhoneConnectionInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(PhoneConnectionInfoDto left, PhoneConnectionInfoDto right)
        {
            return !Equals(left, right);
        }

        public override string ToString()
        {
            return $"PhoneNumber: {PhoneNumber}";
        }
    }
}
