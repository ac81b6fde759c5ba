using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    /// <summary>
    /// Equality uses Value only, so items with different Name or DisplayName but the same format
    /// compare equal.
    /// </summary>
    public class ReportingFormatItem
    {

        public ReportingFormats Value { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Only reached from Equals(object) after the null and type checks.
        /// </summary>
        protected bool Equals(ReportingFormatItem other)
        {
            return Value == other.Value;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An instance of a derived type never equals a base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((ReportingFormatItem)obj);
        }

        public override int GetHashCode()
        {
            return (int)Value;
        }

        /// <summary>
        /// object.Equals handles nulls on either side before calling the override.
        /// </summary>
        public static bool operator ==(ReportingFormatItem left, ReportingFormatItem right) => Equals(left, right);

        public static bool operator !=(ReportingFormatItem left, ReportingFormatItem right) => !Equals(left, right);
    }
}
