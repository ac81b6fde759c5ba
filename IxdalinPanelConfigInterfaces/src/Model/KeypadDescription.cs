/*
 * Describes a keypad by number, name and type. Identity rests only on Number.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class KeypadDescription
    {
        public int Number { get; set; }
        public string Name { get; set; }
        public KeypadTypes KeypadType { get; set; }

        protected bool Equals(KeypadDescription other)
        {
            // Name and KeypadType are ignored, so keypads with the same Number compare equal.
            return Number == other.Number;
        }

        /// <summary>
        /// The runtime type must match exactly before Number is compared.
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
            return Equals((KeypadDescription)obj);
        }

        public override int GetHashCode()
        {
            // Returning Number keeps the hash consistent with the Number-only equality.
            return Number;
        }

        /// <summary>
        /// Both null gives true; exactly one null gives false.
        /// </summary>
        public static bool operator ==(KeypadDescription left, KeypadDescription right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(KeypadDescription left, KeypadDescription right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Shows Number and Name only.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Number: {0}, Name: {1}", Number, Name) ;
        }
    }
}
