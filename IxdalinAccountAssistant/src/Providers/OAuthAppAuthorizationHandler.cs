using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Ixdalin.AccountAssistant.Providers
{
    /// <summary>
    /// Signs each request with an app-only bearer token of the directory tenant, got with the
    /// client credentials grant for the given resource and reused until shortly before it expires.
    /// </summary>
    public class OAuthAppAuthorizationHandler : DelegatingHandler
    {
        private readonly string _tokenUri;
        private readonly string _clientId;
        private readonly string _clientSecret;
        private readonly string _resource;
        private readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);
        private string _accessToken;
        private DateTime _expiresUtc;

        public OAuthAppAuthorizationHandler(string azureActiveDirectoryUri, string tenant, string clientId, string clientSecret, string resource)
            : base(new HttpClientHandler())
        {
            _tokenUri = $"{azureActiveDirectoryUri.TrimEnd('/')}/{tenant}/oauth2/token";
            _clientId = clientId;
            _clientSecret = clientSecret;
            _resource = resource;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", await GetAccessTokenAsync(cancellationToken));
            return await base.SendAsync(request, cancellationToken);
        }

        private async Task<string> GetAccessTokenAsync(CancellationToken cancellationToken)
        {
            await _lock.WaitAsync(cancellationToken);
            try
            {
                if (_accessToken == null || DateTime.UtcNow >= _expiresUtc)
                {
                    var form = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        { "grant_type", "client_credentials" },
                        { "client_id", _clientId },
                        { "client_secret", _clientSecret },
                        { "resource", _resource }
                    });
                    using (var client = new HttpClient())
                    using (var response = await client.PostAsync(_tokenUri, form, cancellationToken))
                    {
                        response.EnsureSuccessStatusCode();
                        var token = JObject.Parse(await response.Content.ReadAsStringAsync());
                        _accessToken = (string)token["access_token"];
                        _expiresUtc = DateTime.UtcNow.AddSeconds(((int?)token["expires_in"] ?? 300) - 60);
                    }
                }
                return _accessToken;
            }
            finally
            {
                _lock.Release();
            }
        }
    }
}
