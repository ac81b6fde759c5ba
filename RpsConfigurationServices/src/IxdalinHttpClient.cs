/*
 * Fetches a URI with a new HttpClient per call, routed through the configured proxy when it is
 * enabled and limited to a three-second timeout.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using RpsConfigurationServices.Interfaces;

namespace RpsConfigurationServices
{
    public class IxdalinHttpClient : IHttpClient
    {
        private readonly WebProxyInfo _webProxyInfo;

        public IxdalinHttpClient(WebProxyInfo webProxyInfo)
        {
            _webProxyInfo = webProxyInfo;
        }

        public async Task<HttpResponseMessage> GetAsync(string uri)
        {
            var client = new HttpClient(new HttpClientHandler
            {
                // The proxy address is only parsed when the proxy is on; it is empty while it is off.
                Proxy = _webProxyInfo.UseProxy ? new WebProxy($"{_webProxyInfo.ProxyUri}:{_webProxyInfo.ProxyPort}") : null,
                UseProxy = _webProxyInfo.UseProxy
            });

            // Requests taking longer than three seconds are cancelled with an exception.
            client.Timeout = TimeSpan.FromSeconds(3);
            // The client is disposed once the response arrives; the caller owns the returned
            // response.
            using (client)
            {
                return await client.GetAsync(uri);
            }
        }
    }
}
