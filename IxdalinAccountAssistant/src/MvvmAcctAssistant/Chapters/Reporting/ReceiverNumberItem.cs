namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    /// <summary>
    /// Equality uses Value only. Name and DisplayName are ignored.
    /// </summary>
    public class ReceiverNumberItem
    {

        public int Value { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Only reached from Equals(object) after the null and type checks.
        /// </summary>
        protected bool Equals(ReceiverNumberItem other)
        {
            return Value == other.Value;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((ReceiverNumberItem)obj);
        }

        public override int GetHashCode()
        {
            // Hashes the same field Equals compares, so equal items share a hash.
            return Value;
        }

        /// <summary>
        /// object.Equals handles nulls on either side before calling the override.
        /// </summary>
        public static bool operator ==(ReceiverNumberItem left, ReceiverNumberItem right) => Equals(left, right);

        public static bool operator !=(ReceiverNumberItem left, ReceiverNumberItem right) => !Equals(left, right);
    }
}
