/*
 * Describes one area: its number, name, account number, exit delay, and the output numbers
 * assigned to each area event such as alarm bell, fire bell, duress or gas bell. It has value
 * equality over all seventeen properties. GetHashCode mixes the same fields that Equals compares,
 * so equal instances always hash alike. The == and != operators route through the same comparison.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model
{
    /// <summary>
    /// All properties are mutable, so an instance used as a HashSet member or Dictionary key must
    /// not change after insertion, or its hash no longer matches its bucket.
    /// </summary>
    public class AreaInfo
    {
        public int Number { get; set; }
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
        /// Compares every property. Strings are compared with static string.Equals, which is
        /// ordinal, treats two nulls as equal and never throws on null.
        /// </summary>
        protected bool Equals(AreaInfo other)
        {
            return Number == other.Number && string.Equals(Name, other.Name) && string.Equals(AccountNumber, other.AccountNumber) && ExitDelaySeconds == other.ExitDelaySeconds && AlarmBellOutputNumber == other.AlarmBellOutputNumber && FireBellOutputNumber == other.FireBellOutputNumber && ResetSensorsOutputNumber == other.ResetSensorsOutputNumber && FailToClosePartOnArmedOutputNumber == other.FailToClosePartOnArmedOutputNumber && ForceArmedOutputNumber == other.ForceArmedOutputNumber && WatchModeOutputNumber == other.WatchModeOutputNumber && AreaArmedOutputNumber == other.AreaArmedOutputNumber && AreaOffOutputNumber == other.AreaOffOutputNumber && AreaFaultOutputNumber == other.AreaFaultOutputNumber && DuressOutputNumber == other.DuressOutputNumber && PartOnFaultOutputNumber == other.PartOnFaultOutputNumber && SilentAlarmOutputNumber == other.SilentAlarmOutputNumber && GasBellOutputNumber == other.GasBellOutputNumber;
        }

        /// <summary>
        /// The exact runtime type must match, so a subclass instance is never equal to a plain
        /// AreaInfo even when all fields agree.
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
            return Equals((AreaInfo)obj);
        }

        /// <summary>
        /// Starts from Number and, for each further field, multiplies by 397 and XORs in that
        /// field; null strings contribute 0. unchecked lets the products wrap instead of throwing.
        /// Example: Number 1 with a null Name gives 1*397 ^ 0 = 397; with a null AccountNumber and
        /// ExitDelaySeconds 30 the running value becomes 157609 ^ 0 = 157609, then 157609*397 ^ 30.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Number;
                hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AccountNumber != null ? AccountNumber.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ ExitDelaySeconds;
                hashCode = (hashCode * 397) ^ AlarmBellOutputNumber;
                hashCode = (hashCode * 397) ^ FireBellOutputNumber;
                hashCode = (hashCode * 397) ^ ResetSensorsOutputNumber;
                hashCode = (hashCode * 397) ^ FailToClosePartOnArmedOutputNumber;
                hashCode = (hashCode * 397) ^ ForceArmedOutputNumber;
                hashCode = (hashCode * 397) ^ WatchModeOutputNumber;
                hashCode = (hashCode * 397) ^ AreaArmedOutputNumber;
                hashCode = (hashCode * 397) ^ AreaOffOutputNumber;
                hashCode = (hashCode * 397) ^ AreaFaultOutputNumber;
                hashCode = (hashCode * 397) ^ DuressOutputNumber;
                hashCode = (hashCode * 397) ^ PartOnFaultOutputNumber;
                hashCode = (hashCode * 397) ^ SilentAlarmOutputNumber;
                hashCode = (hashCode * 397) ^ GasBellOutputNumber;
                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals returns true for the same reference, including two nulls, and false
        /// if only one side is null. Otherwise it calls the virtual Equals override.
        /// </summary>
        public static bool operator ==(AreaInfo left, AreaInfo right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AreaInfo left, AreaInfo right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Shows only Number and Name, so two unequal areas can print the same text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Number: {0}, Name: {1}", Number, Name);
        }
    }
}
