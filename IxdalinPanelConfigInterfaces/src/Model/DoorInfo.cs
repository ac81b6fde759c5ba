/*
 * Describes a door by its number, name, source, keypad number and point number. Equality and
 * hashing use every property except PointNumber.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class DoorInfo
    {
        public int Number { get; set; }
        public string Name { get; set; }
        public DoorSources DoorSource { get; set; }
        public int KeypadNumber { get; set; }
        public int PointNumber { get; set; }

        protected bool Equals(DoorInfo other)
        {
            // Two doors that differ only in PointNumber compare equal. Name is compared ordinally,
            // with two nulls counting as equal.
            return Number == other.Number && string.Equals(Name, other.Name) && DoorSource == other.DoorSource && KeypadNumber == other.KeypadNumber;
        }

        /// <summary>
        /// The runtime types must match exactly before the field comparison runs.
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
            return Equals((DoorInfo)obj);
        }

        /// <summary>
        /// Uses the same four fields as Equals and folds them with multiply-by-397-then-XOR.
        /// unchecked lets the products overflow silently.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Number;
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                // The enum is cast to its int value so it can be XORed into the running hash.
                hashCode = (hashCode * 397) ^ (int)DoorSource;
                hashCode = (hashCode * 397) ^ KeypadNumber;
                return hashCode;           
            }
        }

        /// <summary>
        /// Same-reference or both-null operands give true.
        /// </summary>
        public static bool operator ==(DoorInfo left, DoorInfo right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(DoorInfo left, DoorInfo right)
        {
            return !Equals(left, right);
        }

        public override string ToString()
        {
            return string.Format("Number: {0}, Name: {1}", Number, Name);
        }
    }
}
