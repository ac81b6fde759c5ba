/*
 * Outcomes of a proxy check. Success through UnknownError take 0 to 5, Successful and Unknown
 * reuse 0 and 5, and ProxyNotFound, ProxyConfigurationFailed and ProxyAuthenticationFailed take 6
 * to 8.
 */
namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum ProxyVerificationResults
    {
        Success,
        MissingProxyCredentials,
        BadProxyUrl,
        BadProxyPort,
        InvalidProxyCredentials,
        UnknownError,
        Successful = Success,
        Unknown = UnknownError,
        ProxyNotFound = 6,
        ProxyConfigurationFailed = 7,
        ProxyAuthenticationFailed = 8,
    }
}
