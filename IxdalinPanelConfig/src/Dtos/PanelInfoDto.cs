/*
 * Holds a panel's descriptive settings (name, address, contact, time zone, languages, wireless
 * point type and flags) and compares them by value, so separately built instances can match and
 * hash alike. The object override and the == and != operators all funnel into the typed Equals
 * after null, reference and exact-type checks. GetHashCode folds the fields with multiply-by-397
 * and XOR, and hashes null text other than PanelName as empty, in line with Equals.
 */
using System.Collections.Generic;
using System.Linq;

using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Dtos
{
    public class PanelInfoDto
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
        /// No constructor sets this, so it starts null. Equals accepts null on either
        /// side.
        /// </summary>
        public List<KeypadLanguages> SystemLanguages { get; set; }

        public WirelessPointTypes WirelessPointType { get; set; }
        public bool Utf8EncodingEnforced { get; set; }
        public bool OperatorCanViewUserPasscodes { get; set; }

        protected bool Equals(PanelInfoDto other)
        {
            // PanelName compares strictly, so null differs from empty, while the other text fields
            // treat null as empty. TimeZone uses ==, which is reference equality unless
            // TimeZoneData overloads it. SequenceEqual makes the language order significant, and
            // a null list equals only another null list.
            return string.Equals(PanelName, other.PanelName) &&
                   string.Equals(Description ?? "", other.Description ?? "") && TimeZone == other.TimeZone &&
                   string.Equals(Street ?? "", other.Street ?? "") && string.Equals(City ?? "", other.City ?? "") &&
                   string.Equals(State ?? "", other.State ?? "") && string.Equals(PostalCode ?? "", other.PostalCode ?? "") &&
                   string.Equals(ContactName ?? "", other.ContactName ?? "") &&
                   string.Equals(ContactPhoneNumber ?? "", other.ContactPhoneNumber ?? "") &&
                   (SystemLanguages == null ? other.SystemLanguages == null : other.SystemLanguages != null && SystemLanguages.SequenceEqual(other.SystemLanguages)) &&
                   WirelessPointType == other.WirelessPointType && Utf8EncodingEnforced == other.Utf8EncodingEnforced;
        }

        /// <summary>
        /// Null gives false and the same reference gives true before any field is read. Because the
        /// exact runtime type must match, a subclass instance never equals a PanelInfoDto.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((PanelInfoDto) obj);
        }

        public override int GetHashCode()
        {
            // Unchecked lets the repeated multiply by 397 wrap around instead of throwing when the
            // build checks for overflow.
            unchecked
            {
                // A null PanelName hashes to 0 rather than to the empty string's hash, which fits
                // Equals, where a null name and an empty name differ.
                var hashCode = (PanelName != null ? PanelName.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Description ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (TimeZone != null ? TimeZone.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Street ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (City ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (State ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (PostalCode ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (ContactName ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (ContactPhoneNumber ?? "").GetHashCode();
                // The languages are folded in list order, so [A, B] and [B, A] usually hash
                // differently, just as SequenceEqual treats them as unequal. An empty list folds
                // to 0, the same as a null list, and Equals still tells those two apart.
                hashCode = (hashCode*397) ^ (SystemLanguages != null ? SystemLanguages.Aggregate(0, (h, l) => unchecked((h*397) ^ l.GetHashCode())) : 0);
                hashCode = (hashCode*397) ^ WirelessPointType.GetHashCode();
                hashCode = (hashCode*397) ^ (Utf8EncodingEnforced.GetHashCode());
                return hashCode;
            }
        }

        /// <summary>
        /// Object.Equals(left, right) returns true for two nulls and false for one, and only
        /// otherwise calls the virtual Equals.
        /// </summary>
        public static bool operator ==(PanelInfoDto left, PanelInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(PanelInfoDto left, PanelInfoDto right)
        {
            return !Equals(left, right);
        }

        public override string ToString()
        {
            // Gives an empty string when no name is set, so callers never get null.
            return PanelName ?? "";
        }
    }
}
