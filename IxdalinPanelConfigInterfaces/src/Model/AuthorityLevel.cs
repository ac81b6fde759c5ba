/*
 * Names an authority level and lists its rights. Identity rests only on Number, so Name and the
 * rights list are ignored by equality and hashing.
 */
using System.Collections.Generic;

namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class AuthorityLevel
    {
        public AuthorityLevel()
        {
            // Starting with an empty array means enumerating the rights is valid on a new instance
            // before any assignment.
            AuthorityLevelRights = new AuthorityLevelRight[0];
        }

        public int Number { get; set; }
        public string Name { get; set; }
        public IEnumerable<AuthorityLevelRight> AuthorityLevelRights { get; set; }

        /// <summary>
        /// Two levels with the same Number are equal even if their names or rights differ.
        /// </summary>
        protected bool Equals(AuthorityLevel other)
        {
            return Number == other.Number;
        }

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
            return Equals((AuthorityLevel)obj);
        }

        public override int GetHashCode()
        {
            // The hash is Number itself, which is consistent with Equals comparing only Number.
            return Number;
        }

        /// <summary>
        /// Two null references compare equal; null against an instance compares unequal.
        /// </summary>
        public static bool operator ==(AuthorityLevel left, AuthorityLevel right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AuthorityLevel left, AuthorityLevel right)
        {
            return !Equals(left, right);
        }
    }
}
