/*
 * Describes one output by its number, its name and a text source. All three fields drive equality
 * and hashing, and Number can be set only within the assembly.
 */
namespace Ixdalin.PanelConfig.Dtos
{
    public class OutputInfoDto
    {
        public int Number { get; internal set; }
        public string Name { get; set; }
        public string OutputSource { get; set; }

        protected bool Equals(OutputInfoDto other)
        {
            // OutputSource is a plain string, compared ordinally and case-sensitively like Name,
            // so sources that differ only in letter case are unequal.
            return Number == other.Number && string.Equals(Name, other.Name) && string.Equals(OutputSource, other.OutputSource);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((OutputInfoDto) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Number;
                hashCode = (hashCode*397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (OutputSource != null ? OutputSource.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static bool operator ==(OutputInfoDto left, OutputInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(OutputInfoDto left, OutputInfoDto right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Omits OutputSource, so outputs that differ only in source print identically.
        /// </summary>
        public override string ToString()
        {
            return $"Number: {Number}, Name: {Name}";
        }
    }
}
