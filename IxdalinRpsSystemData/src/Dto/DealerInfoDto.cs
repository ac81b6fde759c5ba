/*
 * Holds dealer contact details plus logo bytes, with value equality. Strings compare with null
 * treated as empty, and the logo compares element by element with null treated as an empty array.
 * The constructor sets the logo to an empty array. A fresh instance therefore equals one whose
 * logo was later set to null.
 */
using System.Linq;

namespace Ixdalin.RpsSystemData.Dto
{
    public class DealerInfoDto
    {
        public DealerInfoDto()
        {
            LogoBytes = new byte[0];
        }

        public string DealerName { get; set; }
        public string ContactName { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string Website { get; set; }
        public byte[] LogoBytes { get; set; }

        public override string ToString()
        {
            // Only the name is printed, so other contact fields and the logo bytes stay out of the
            // text.
            return $"DealerName: {DealerName}";
        }

        protected bool Equals(DealerInfoDto other)
        {
            return string.Equals(DealerName ?? "", other.DealerName ?? "") &&
                   string.Equals(ContactName ?? "", other.ContactName ?? "") &&
                   string.Equals(Address ?? "", other.Address ?? "") &&
                   string.Equals(Email ?? "", other.Email ?? "") &&
                   string.Equals(PhoneNumber ?? "", other.PhoneNumber ?? "") &&
                   string.Equals(Website ?? "", other.Website ?? "") &&
                   (LogoBytes ?? new byte[0]).SequenceEqual(other.LogoBytes ?? new byte[0]);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((DealerInfoDto)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (DealerName ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (ContactName ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (Address ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (Email ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (PhoneNumber ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (Website ?? "").GetHashCode();
                // Only the logo length enters the hash, which is enough because equal arrays have
                // equal lengths. Logos of the same size with different bytes share this part of
                // the hash. A null logo and an empty logo both add 0, in line with Equals.
                hashCode = (hashCode*397) ^ (LogoBytes != null ? LogoBytes.Length : 0);
                return hashCode;
            }
        }

        public static bool operator ==(DealerInfoDto left, DealerInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(DealerInfoDto left, DealerInfoDto right)
        {
            return !Equals(left, right);
        }
    }
}
