namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum ProxyVerificationResults
    {
        /// <summary>
        /// Success is 0, so an unset result reads as Success.
        /// </summary>
        Success,
        MissingProxyCredentials,
        BadProxyUrl,
        BadProxyPort,
        InvalidProxyCredentials,
        UnknownError,
    }
}
