/*
 * Identifies an authority level by its number and carries a name and a collection of rights.
 * Equality, hashing and the operators look at Number alone. Levels with different names or rights
 * still compare equal when their numbers match.
 */
using System.Collections.Generic;

using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Dtos
{
    public class AuthorityLevelDto
    {
        /// <summary>
        /// Starts with an empty array, so enumerating the rights of a new instance yields nothing
        /// instead of failing on null.
        /// </summary>
        public AuthorityLevelDto()
        {
            AuthorityLevelRights = new AuthorityLevelRight[0];
        }

        public int Number { get; internal set; }
        public string Name { get; internal set; }
        public IEnumerable<AuthorityLevelRight> AuthorityLevelRights { get; set; }

        protected bool Equals(AuthorityLevelDto other)
        {
            return Number == other.Number;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((AuthorityLevelDto) obj);
        }

        /// <summary>
        /// The number itself is the hash, which matches Equals because Equals also compares only
        /// Number.
        /// </summary>
        public override int GetHashCode()
        {
            return Number;
        }

        public static bool operator ==(AuthorityLevelDto left, AuthorityLevelDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AuthorityLevelDto left, AuthorityLevelDto right)
        {
            return !Equals(left, right);
        }

        public override string ToString()
        {
            return $"Number: {Number}, Name: {Name}";
        }
    }
}
