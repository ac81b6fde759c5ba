/*
 * Describes a point by number, name, area, source, point index, RF id, device type and input
 * functions, and gives value equality across all of them. The constructor gives InputFunctions an
 * empty list so that Equals and GetHashCode can enumerate it without a null check.
 */
using System.Collections.Generic;
using System.Linq;
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class PointInfo
    {
        public PointInfo()
        {
            // Equals and GetHashCode both enumerate InputFunctions, and Enumerable.SequenceEqual
            // and Aggregate throw on a null source. Starting with a list keeps a new instance safe
            // to compare.
            InputFunctions = new List<RadionInputFunction>();
        }

        public int Number { get; set; }
        public string Name { get; set; }
        public int AreaNumber { get; set; }
        public PointSources PointSource { get; set; }
        public int PointIndexNumber { get; set; }
        public int RadionRfid { get; set; }
        public RadionDeviceTypes RadionDeviceType { get; set; }
        public IEnumerable<RadionInputFunction> InputFunctions { get; set; }

        /// <summary>
        /// InputFunctions must match in length and order, element by element, using the default
        /// equality for RadionInputFunction. The lists [A,B] and [B,A] therefore compare unequal.
        /// </summary>
        protected bool Equals(PointInfo other)
        {
            return Number == other.Number && string.Equals(Name, other.Name) && PointSource == other.PointSource && PointIndexNumber == other.PointIndexNumber && RadionRfid == other.RadionRfid && RadionDeviceType == other.RadionDeviceType && InputFunctions.SequenceEqual(other.InputFunctions) && AreaNumber == other.AreaNumber;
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
            return Equals((PointInfo)obj);
        }

        /// <summary>
        /// Hashes a subset of the fields Equals compares, leaving out RadionDeviceType, so equal
        /// points still hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = Number;
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int) PointSource;
                hashCode = (hashCode * 397) ^ PointIndexNumber;
                hashCode = (hashCode * 397) ^ RadionRfid;
                // Folds the input functions in order, with an empty sequence giving 0. This
                // matches the order sensitivity of SequenceEqual.
                hashCode = (hashCode * 397) ^ InputFunctions.Aggregate(0, (h, f) => (h * 397) ^ EqualityComparer<RadionInputFunction>.Default.GetHashCode(f));
                hashCode = (hashCode * 397) ^ AreaNumber;
                return hashCode;
            }
        }

        /// <summary>
        /// Both null gives true; otherwise null against an instance gives false.
        /// </summary>
        public static bool operator ==(PointInfo left, PointInfo right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(PointInfo left, PointInfo right)
        {
            return !Equals(left, right);
        }
    }
}
