/*
 * Holds one area's settings as a mutable value object: a number, name, account number, exit delay
 * and thirteen integer output numbers. Equals, GetHashCode and the == and != operators all work
 * over every one of the seventeen properties. Two instances built separately from the same data
 * therefore count as equal and land in the same hash bucket. Number can only be set inside this
 * assembly, while every other property can be written publicly.
 */
namespace Ixdalin.PanelConfig.Dtos
{
    public class AreaInfoDto
    {
        /// <summary>
        /// Settable only inside the declaring assembly, so outside callers can read an area's
        /// number but cannot change it.
        /// </summary>
        public int Number { get; internal set; }
        public string Name { get; set; }
        public string AccountNumber { get; set; }
        public int ExitDelaySeconds { get; set; }

        public int AlarmBellOutputNumber { get; set; }
        public int FireBellOutputNumber { get; set; }
        public int ResetSensorsOutputNumber { get; set; }
        public int FailToClosePartOnArmedOutputNumber { get; set; }
        public int ForceArmedOutputNumber { get; set; }
        public int WatchModeOutputNumber { get; set; }
        public int AreaArmedOutputNumber { get; set; }
        public int AreaOffOutputNumber { get; set; }
        public int AreaFaultOutputNumber { get; set; }
        public int DuressOutputNumber { get; set; }
        public int PartOnFaultOutputNumber { get; set; }
        public int SilentAlarmOutputNumber { get; set; }
        public int GasBellOutputNumber { get; set; }

        /// <summary>
        /// Compares every property. Strings use ordinal, case-sensitive string.Equals, where two
        /// nulls match and a null never matches a non-null value. The caller must pass a non-null
        /// other, and the object overload guarantees this.
        /// </summary>
        protected bool Equals(AreaInfoDto other)
        {
            return Number == other.Number && string.Equals(Name, other.Name) &&
                   string.Equals(AccountNumber, other.AccountNumber) &&
                   ExitDelaySeconds == other.ExitDelaySeconds &&
                   AlarmBellOutputNumber == other.AlarmBellOutputNumber &&
                   FireBellOutputNumber == other.FireBellOutputNumber &&
                   ResetSensorsOutputNumber == other.ResetSensorsOutputNumber &&
                   FailToClosePartOnArmedOutputNumber == other.FailToClosePartOnArmedOutputNumber &&
                   ForceArmedOutputNumber == other.ForceArmedOutputNumber &&
                   WatchModeOutputNumber == other.WatchModeOutputNumber &&
                   AreaArmedOutputNumber == other.AreaArmedOutputNumber &&
                   AreaOffOutputNumber == other.AreaOffOutputNumber &&
                   AreaFaultOutputNumber == other.AreaFaultOutputNumber &&
                   DuressOutputNumber == other.DuressOutputNumber &&
                   PartOnFaultOutputNumber == other.PartOnFaultOutputNumber &&
                   SilentAlarmOutputNumber == other.SilentAlarmOutputNumber &&
                   GasBellOutputNumber == other.GasBellOutputNumber;
        }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a derived class never equals a
        /// base instance, even when the values are identical.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((AreaInfoDto) obj);
        }

        /// <summary>
        /// Folds each field into the running value by multiplying by 397 and XOR-ing in the next
        /// field. It uses the same fields as Equals, so equal objects always hash equally.
        /// unchecked lets the multiplications wrap on overflow instead of throwing. For example,
        /// with Number 1 and Name null, the value after the Name step is 1*397 ^ 0 = 397.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Number;
                hashCode = (hashCode*397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (AccountNumber != null ? AccountNumber.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ ExitDelaySeconds;
                hashCode = (hashCode*397) ^ AlarmBellOutputNumber;
                hashCode = (hashCode*397) ^ FireBellOutputNumber;
                hashCode = (hashCode*397) ^ ResetSensorsOutputNumber;
                hashCode = (hashCode*397) ^ FailToClosePartOnArmedOutputNumber;
                hashCode = (hashCode*397) ^ ForceArmedOutputNumber;
                hashCode = (hashCode*397) ^ WatchModeOutputNumber;
                hashCode = (hashCode*397) ^ AreaArmedOutputNumber;
                hashCode = (hashCode*397) ^ AreaOffOutputNumber;
                hashCode = (hashCode*397) ^ AreaFaultOutputNumber;
                hashCode = (hashCode*397) ^ DuressOutputNumber;
                hashCode = (hashCode*397) ^ PartOnFaultOutputNumber;
                hashCode = (hashCode*397) ^ SilentAlarmOutputNumber;
                hashCode = (hashCode*397) ^ GasBellOutputNumber;
                return hashCode;
            }
        }

        /// <summary>
        /// Uses static object.Equals, which returns true for two nulls, false when only one side is
        /// null, and otherwise calls the overridden Equals. No null check is needed here.
        /// </summary>
        public static bool operator ==(AreaInfoDto left, AreaInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AreaInfoDto left, AreaInfoDto right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Shows only Number and Name, so two unequal areas can print the same text.
        /// </summary>
        public override string ToString()
        {
            return $"Number: {Number}, Name: {Name}";
        }
    }
}
