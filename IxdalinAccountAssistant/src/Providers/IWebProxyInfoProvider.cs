namespace Ixdalin.AccountAssistant.Providers
{
    /// <summary>
    /// T picks the form of the result. Only HttpMessageHandler, NameValueCollection or string are
    /// listed as expected.
    /// </summary>
    public interface IWebProxyInfoProvider
    {
        /// <summary>
        /// Get the web proxy information for the current networking configuration.
        /// </summary>
        /// <typeparam name="T">Object type expected to be returned.  HttpMessageHandler, NameValueCollection, or string.</typeparam>
        /// <returns></returns>
        T GetWebProxyInfo<T>();
    }
}
