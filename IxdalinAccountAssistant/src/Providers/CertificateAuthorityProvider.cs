using System.IO;

namespace Ixdalin.AccountAssistant.Providers
{
    /// <summary>
    /// The certificate authority the cloud portal's certificate chains to, read from
    /// CloudCertificateAuthority.cer beside this assembly (installed with the product).
    /// </summary>
    public class CertificateAuthorityProvider : RpsConfigurationServices.Interfaces.ICertificateAuthorityProvider
    {
        public const string FileName = "CloudCertificateAuthority.cer";

        public byte[] GetCertificateAuthority()
        {
            return File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(typeof(CertificateAuthorityProvider).Assembly.Location), FileName));
        }
    }
}
