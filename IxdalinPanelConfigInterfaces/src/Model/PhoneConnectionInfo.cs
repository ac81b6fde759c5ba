/*
 * Wraps a phone number and gives value equality on it.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class PhoneConnectionInfo
    {
        public string PhoneNumber { get; set; }

        protected bool Equals(PhoneConnectionInfo other)
        {
            // Ordinal comparison; two null numbers count as equal.
            return string.Equals(PhoneNumber, other.PhoneNumber);
        }

        /// <summary>
        /// The runtime types must match exactly before the numbers are compared.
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
            return Equals((PhoneConnectionInfo)obj);
        }

        public override int GetHashCode()
        {
            // A null number hashes to 0, matching the rule that two nulls are equal.
            return PhoneNumber != null ? PhoneNumber.GetHashCode() : 0;
        }

        /// <summary>
        /// Both-null operands give true.
        /// </summary>
        public static bool operator ==(PhoneConnectionInfo left, PhoneConnectionInfo right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(PhoneConnectionInfo left, PhoneConnectionInfo right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Concatenating a null number yields just the label text.
        /// </summary>
        public override string ToString()
        {
            return "PhoneNumber: " + PhoneNumber;
        }
    }
}
