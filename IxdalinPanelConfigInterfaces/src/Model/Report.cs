/*
 * Describes a report by id, name and group name, and gives value equality over all three.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class Report
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string GroupName { get; set; }

        protected bool Equals(Report other)
        {
            // A report with the same Id but a different Name or GroupName is not equal. Strings
            // are compared ordinally.
            return Id == other.Id && string.Equals(Name, other.Name) && string.Equals(GroupName, other.GroupName);
        }

        /// <summary>
        /// The runtime types must match exactly, so subclass instances never equal base instances.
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
            return Equals((Report)obj);
        }

        /// <summary>
        /// Starts from Id and mixes in the two string hashes, using 0 for null, with the
        /// multiply-by-397-then-XOR pattern.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = Id;
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (GroupName != null ? GroupName.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Same-reference or both-null operands give true.
        /// </summary>
        public static bool operator ==(Report left, Report right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Report left, Report right)
        {
            return !Equals(left, right);
        }

        public override string ToString()
        {
            return string.Format("Id: {0}, Name: {1}, GroupName: {2}", Id, Name, GroupName);
        }
    }
}
