/*
 * Describes one panel point (its number, name, area, source, and Radion wireless device data
 * including its input functions) and compares every one of those fields by value. Both equality
 * and hashing walk InputFunctions in order, and the constructor's empty list is what lets them
 * work on a fresh instance.
 */
using System.Collections.Generic;
using System.Linq;

using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Dtos
{
    public class PointInfoDto
    {
        public PointInfoDto()
        {
            // A non-null default lets Equals run SequenceEqual on new instances. Assigning null
            // makes Equals throw.
            InputFunctions = new List<RadionInputFunction>();
        }

        /// <summary>
        /// Only code in this assembly can set the point number.
        /// </summary>
        public int Number { get; internal set; }
        public string Name { get; set; }
        public int AreaNumber { get; set; }
        public PointSources PointSource { get; set; }
        public int RadionRfid { get; set; }
        public RadionDeviceTypes RadionDeviceType { get; set; }
        public IEnumerable<RadionInputFunction> InputFunctions { get; set; }

        public int PointIndexNumber { get; set; }

        protected bool Equals(PointInfoDto other)
        {
            // Input functions must match in the same order, using RadionInputFunction's Equals.
            // PointIndexNumber is compared separately from Number.
            return Number == other.Number && string.Equals(Name, other.Name) && PointSource == other.PointSource &&
                   RadionRfid == other.RadionRfid && RadionDeviceType == other.RadionDeviceType && AreaNumber == other.AreaNumber && InputFunctions.SequenceEqual(other.InputFunctions) && PointIndexNumber == other.PointIndexNumber;
        }

        /// <summary>
        /// Null and different runtime types give false before any field, including the input
        /// function sequence, is read.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((PointInfoDto) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash starts from the point number, and each later field is mixed in as
                // hash*397 XOR value. Enums are cast to int so that their underlying values are
                // used directly.
                var hashCode = Number;
                hashCode = (hashCode*397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (int) PointSource;
                hashCode = (hashCode*397) ^ AreaNumber;
                hashCode = (hashCode*397) ^ RadionRfid;
                hashCode = (hashCode*397) ^ (int) RadionDeviceType;
                // The input functions are folded in order through the default comparer, which
                // matches the ordered SequenceEqual in Equals. An empty sequence adds 0, and a
                // null sequence throws here just as it does in Equals.
                hashCode = (hashCode*397) ^ InputFunctions.Aggregate(0, (acc, f) => (acc*397) ^ EqualityComparer<RadionInputFunction>.Default.GetHashCode(f));
                hashCode = (hashCode*397) ^ PointIndexNumber;
                return hashCode;
            }
        }

        /// <summary>
        /// Two nulls give true and a single null gives false before the typed Equals runs.
        /// </summary>
        public static bool operator ==(PointInfoDto left, PointInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(PointInfoDto left, PointInfoDto right)
        {
            return !Equals(left, right);
        }
    }
}
