/*
 * Describes a panel user: number, name, authority level number, language index, passcode, keyfob
 * RF id, card id and remote access flag. It has value equality across every field. GetHashCode
 * mixes the same fields, so equal users hash alike, and ToString shows only Number and Name.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class UserInfo
    {
        public int Number { get; set; }
        public string Name { get; set; }
        public int AuthorityLevelNumber { get; set; }
        public int SystemLanguageIndex { get; set; }       
        public string Passcode { get; set; }        
        public string RadionKeyfobRfid { get; set; }
        public string CardId { get; set; }
        public bool RemoteAccessibility { get; set; }

        /// <summary>
        /// Strings are compared ordinally, with two nulls counting as equal. AuthorityLevelNumber
        /// goes through static object.Equals, which boxes both ints and compares them by value,
        /// giving the same result as ==.
        /// </summary>
        protected bool Equals(UserInfo other)
        {
            return Number == other.Number && string.Equals(Name, other.Name) && Equals(AuthorityLevelNumber, other.AuthorityLevelNumber) && SystemLanguageIndex == other.SystemLanguageIndex && string.Equals(Passcode, other.Passcode) && string.Equals(RadionKeyfobRfid, other.RadionKeyfobRfid) && string.Equals(CardId, other.CardId) && RemoteAccessibility == other.RemoteAccessibility;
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
            return Equals((UserInfo)obj);
        }

        /// <summary>
        /// Folds the eight fields in declaration order with multiply-by-397-then-XOR. An int hash
        /// is the value itself, a bool hash is 1 for true and 0 for false, and null strings add 0.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = Number;
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ AuthorityLevelNumber.GetHashCode();
                hashCode = (hashCode * 397) ^ SystemLanguageIndex.GetHashCode();
                hashCode = (hashCode * 397) ^ (Passcode != null ? Passcode.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RadionKeyfobRfid != null ? RadionKeyfobRfid.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CardId != null ? CardId.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ RemoteAccessibility.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Two null users compare equal; one null compares unequal.
        /// </summary>
        public static bool operator ==(UserInfo left, UserInfo right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(UserInfo left, UserInfo right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Passcode, keyfob and card values are not part of the returned text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Number: {0}, Name: {1}", Number, Name);
        }
    }
}
