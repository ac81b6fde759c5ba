/*
 * Holds web proxy settings: whether to use a proxy, its address and port, and whether to use
 * default or operator-given credentials. All seven fields take part in value equality. Strings
 * count null as empty, and the nullable port is compared with lifted ==. RpsSystemDataApi logs
 * this type through a copy whose password is masked.
 */
namespace Ixdalin.RpsSystemData.Dto
{
    public class WebProxyInfoDto
    {
        public bool UseProxy { get; set; }
        public string ProxyUri { get; set; }
        /// <summary>
        /// Null means no port was given. Lifted == makes null equal only to null, never to a
        /// number.
        /// </summary>
        public int? ProxyPort { get; set; }
        public bool UseProxyDefaultCredentials { get; set; }
        public string OperatorSpecificUsername { get; set; }
        public string OperatorSpecificPassword { get; set; }
        public string OperatorSpecificDomain { get; set; }

        protected bool Equals(WebProxyInfoDto other)
        {
            // Every field is compared even when UseProxy is false. Two disabled settings with
            // different leftover URIs are therefore unequal.
            return UseProxy == other.UseProxy 
                && string.Equals(ProxyUri ?? "", other.ProxyUri ?? "") 
                && ProxyPort == other.ProxyPort 
                && UseProxyDefaultCredentials == other.UseProxyDefaultCredentials 
                && string.Equals(OperatorSpecificUsername ?? "", other.OperatorSpecificUsername ?? "") 
                && string.Equals(OperatorSpecificPassword ?? "", other.OperatorSpecificPassword ?? "") 
                && string.Equals(OperatorSpecificDomain ?? "", other.OperatorSpecificDomain ?? "");
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((WebProxyInfoDto)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A bool hashes to 1 or 0, which starts the chain. The folds follow the field
                // order used in Equals.
                var hashCode = UseProxy.GetHashCode();
                hashCode = (hashCode*397) ^ (ProxyUri ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ ProxyPort.GetHashCode();
                hashCode = (hashCode*397) ^ UseProxyDefaultCredentials.GetHashCode();
                hashCode = (hashCode*397) ^ (OperatorSpecificUsername ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (OperatorSpecificPassword ?? "").GetHashCode();
                hashCode = (hashCode*397) ^ (OperatorSpecificDomain ?? "").GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(WebProxyInfoDto left, WebProxyInfoDto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(WebProxyInfoDto left, WebProxyInfoDto right)
        {
            return !Equals(left, right);
        }
    }
}
