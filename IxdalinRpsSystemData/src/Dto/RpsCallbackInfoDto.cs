/*
 * Holds the host address and optional port of a callback endpoint, with value equality in which a
 * null address equals an empty one.
 */
namespace Ixdalin.RpsSystemData.Dto
{
    public class RpsCallbackInfoDto
    {
        public string CallbackHostAddress { get; set; }
        public int? CallbackPort { get; set; }

        public override string ToString()
        {
            // A null port prints as empty text.
            return $"CallbackHostAddress: {CallbackHostAddress}, CallbackPort: {CallbackPort}";
        }

        protected bool Equals(RpsCallbackInfoDto other)
        {
            // Nullable int == is true when both are null and false when only one is, so a missing
            // port differs from port 0.
            return string.Equals(CallbackHostAddress ?? "", other.CallbackHostAddress ?? "") && CallbackPort == other.CallbackPort;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((RpsCallbackInfoDto)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null port hashes to 0, the same as port 0. That only produces a hash
                // collision, not false equality, since Equals still tells them apart.
                return ((CallbackHostAddress ?? "").GetHashCode()*397) ^ CallbackPort.GetHashCode();
            }
        }

        public static bool operator ==(RpsCallbackInfoDto left, RpsCallbackInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RpsCallbackInfoDto left, RpsCallbackInfoDto right)
        {
            return !Equals(left, right);
        }
    }
}
