/*
 * Holds a time zone as a name, an offset and a daylight saving calendar, and gives it value
 * equality over all three fields. Two instances with the same fields therefore compare equal with
 * == and Equals and produce the same hash.
 */
using System;

namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public class TimeZoneData
    {
        public TimeZoneData(string name, TimeSpan offset, DaylightSavingsTimeCalendars daylightSavingsTimeCalendar)
        {
            Name = name;
            Offset = offset;
            DaylightSavingsTimeCalendar = daylightSavingsTimeCalendar;
        }

        /// <summary>
        /// Name, Offset and the calendar are settable, and all three feed GetHashCode. Changing one
        /// while the instance is a dictionary key or in a hash set leaves it under its old hash.
        /// </summary>
        public string Name { get; set; }

        public TimeSpan Offset { get; set; }

        public DaylightSavingsTimeCalendars DaylightSavingsTimeCalendar { get; set; }

        /// <summary>
        /// Name is compared ordinally and case-sensitively by string.Equals. This overload expects
        /// a non-null other, which the public Equals ensures before calling it.
        /// </summary>
        protected bool Equals(TimeZoneData other)
        {
            return string.Equals(Name, other.Name) &&
                   Offset.Equals(other.Offset) &&
                   DaylightSavingsTimeCalendar == other.DaylightSavingsTimeCalendar;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so an instance of a subclass never equals a plain
            // TimeZoneData with the same fields.
            if (obj.GetType() != GetType()) return false;
            return Equals((TimeZoneData) obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplications by 397 wrap instead of throwing in a checked
            // build. A null Name contributes 0.
            unchecked
            {
                var hashCode = Name != null ? Name.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ Offset.GetHashCode();
                hashCode = (hashCode * 397) ^ (int) DaylightSavingsTimeCalendar;
                return hashCode;
            }
        }

        /// <summary>
        /// Calls the static object.Equals, which returns true for two nulls, false when only one
        /// side is null, and otherwise the overridden Equals above.
        /// </summary>
        public static bool operator ==(TimeZoneData left, TimeZoneData right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(TimeZoneData left, TimeZoneData right)
        {
            return !Equals(left, right);
        }
    }
}
