/*
 * Describes an output by number, name and source string. It has value equality across all three.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class OutputInfo
    {
        public int Number { get; set; }
        public string Name { get; set; }
        public string OutputSource { get; set; }

        protected bool Equals(OutputInfo other)
        {
            // Both strings are compared ordinally, and a null matches only another null.
            return Number == other.Number && string.Equals(Name, other.Name) && string.Equals(OutputSource, other.OutputSource);
        }

        /// <summary>
        /// A subclass instance is never equal to a base OutputInfo because the runtime types must
        /// match exactly.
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
            return Equals((OutputInfo)obj);
        }

        /// <summary>
        /// Folds Number, Name and OutputSource with multiply-by-397-then-XOR, treating null strings
        /// as 0. unchecked lets overflow wrap.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Number;
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (OutputSource != null ? OutputSource.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Two null references compare equal.
        /// </summary>
        public static bool operator ==(OutputInfo left, OutputInfo right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(OutputInfo left, OutputInfo right)
        {
            return !Equals(left, right);
        }

        public override string ToString()
        {
            return string.Format("Number: {0}, Name: {1}", Number, Name);
        }
    }
}
