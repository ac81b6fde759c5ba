/*
 * PanelInfo holds a panel's name, address, contact, time zone, language and wireless settings, and
 * compares instances by value. Equals(object) rejects null and differing runtime types and then
 * hands off to the protected Equals, which compares the fields. The == and != operators route
 * through the static object.Equals, and GetHashCode folds the same fields in the same order with a
 * multiply-by-397 and XOR step.
 */
using System.Collections.Generic;
using System.Linq;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Model
{
    /// <summary>
    /// Equality covers every property except OperatorCanViewUserPasscodes.
    /// </summary>
    public class PanelInfo
    {
        public string PanelName { get; set; }
        public string Description { get; set; }
        public TimeZoneData TimeZone { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string ContactName { get; set; }
        public string ContactPhoneNumber { get; set; }
        /// <summary>
        /// Order matters for equality, because SequenceEqual compares element by element in order.
        /// </summary>
        public List<KeypadLanguages> SystemLanguages { get; set; }
        public WirelessPointTypes WirelessPointType { get; set; }
        public bool Utf8EncodingEnforced { get; set; }
        public bool OperatorCanViewUserPasscodes { get; set; }

        /// <summary>
        /// Assumes other is not null; only the public Equals calls this, after its null check.
        /// string.Equals treats two null strings as equal.
        /// </summary>
        protected bool Equals(PanelInfo other)
        {
            // SequenceEqual throws when either SystemLanguages list is null, so it is only
            // called when both instances have a list.
            return string.Equals(PanelName, other.PanelName) && string.Equals(Description, other.Description) && TimeZone == other.TimeZone && string.Equals(Street, other.Street) && string.Equals(City, other.City) && string.Equals(State, other.State) && string.Equals(PostalCode, other.PostalCode) && string.Equals(ContactName, other.ContactName) && string.Equals(ContactPhoneNumber, other.ContactPhoneNumber) && (ReferenceEquals(SystemLanguages, other.SystemLanguages) || (SystemLanguages != null && other.SystemLanguages != null && SystemLanguages.SequenceEqual(other.SystemLanguages))) && WirelessPointType == other.WirelessPointType && Utf8EncodingEnforced == other.Utf8EncodingEnforced;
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
            // Requires an exact runtime type match, so a derived instance never equals a base
            // instance and equality stays symmetric.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            // The cast cannot fail because the runtime types already matched.
            return Equals((PanelInfo)obj);
        }

        public override int GetHashCode()
        {
            // Unchecked lets the repeated multiplications wrap on overflow instead of throwing
            // when the project is compiled as checked.
            unchecked
            {
                int hashCode = (PanelName != null ? PanelName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Description != null ? Description.GetHashCode() : 0);
                // TimeZone is hashed without a null check, so a null TimeZone throws here.
                hashCode = (hashCode * 397) ^ TimeZone.GetHashCode();
                hashCode = (hashCode * 397) ^ (Street != null ? Street.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (City != null ? City.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (State != null ? State.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (PostalCode != null ? PostalCode.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ContactName != null ? ContactName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ContactPhoneNumber != null ? ContactPhoneNumber.GetHashCode() : 0);
                // Folds the languages in order from a seed of 0, so a list [a, b] gives
                // ((0*397)^ha)*397^hb. A null list and an empty list both contribute 0, even
                // though Equals treats them as unequal.
                hashCode = (hashCode * 397) ^ (SystemLanguages != null ? SystemLanguages.Aggregate(0, (h, l) => unchecked((h * 397) ^ EqualityComparer<KeypadLanguages>.Default.GetHashCode(l))) : 0);
                hashCode = (hashCode * 397) ^ WirelessPointType.GetHashCode();
                // OperatorCanViewUserPasscodes is left out here as in Equals, so changing it
                // alters neither the hash nor equality.
                hashCode = (hashCode * 397) ^ Utf8EncodingEnforced.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(PanelInfo left, PanelInfo right)
        {
            // Calls the static object.Equals. It returns true for two nulls and false when only
            // one side is null, and otherwise uses the overridden Equals.
            return Equals(left, right);
        }

        public static bool operator !=(PanelInfo left, PanelInfo right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Never returns null; a missing name becomes an empty string.
        /// </summary>
        public override string ToString()
        {
            return PanelName ?? "";
        }
    }
}
