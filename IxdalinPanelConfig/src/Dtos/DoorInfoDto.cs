/*
 * Describes one door by its number, name, door source, keypad number and point number. All five
 * properties feed Equals and GetHashCode, and the == and != operators route through them. There is
 * no ToString override, so printing an instance gives the default type name.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Dtos
{
    public class DoorInfoDto
    {
        /// <summary>
        /// Writable only inside the declaring assembly.
        /// </summary>
        public int Number { get; internal set; }
        public string Name { get; set; }
        public DoorSources DoorSource { get; set; }
        public int KeypadNumber { get; set; }
        public int PointNumber { get; set; }

        protected bool Equals(DoorInfoDto other)
        {
            return Number == other.Number && string.Equals(Name, other.Name) && DoorSource == other.DoorSource && KeypadNumber == other.KeypadNumber && PointNumber == other.PointNumber;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((DoorInfoDto) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Number;
                hashCode = (hashCode*397) ^ (Name != null ? Name.GetHashCode() : 0);
                // The enum is cast to its integer value so it can enter the multiply-and-XOR chain
                // the same way as the other fields.
                hashCode = (hashCode*397) ^ (int) DoorSource;
                hashCode = (hashCode*397) ^ KeypadNumber;
                hashCode = (hashCode*397) ^ PointNumber;
                return hashCode;
            }
        }

        public static bool operator ==(DoorInfoDto left, DoorInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(DoorInfoDto left, DoorInfoDto right)
        {
            return !Equals(left, right);
        }
    }
}
