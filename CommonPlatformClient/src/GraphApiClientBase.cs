using GraphQL;
using GraphQL.Client.Http;
using GraphQL.Client.Serializer.Newtonsoft;
using GraphQL.Client.Abstractions;
using NLog;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CommonPlatformClient
{
    /// <summary>
    /// Abstract class which encapsulates connecting/querying a Graph Platform GraphQL endpoint
    /// using OAuth 2.0 Client Credentials authorization.
    /// </summary>
    public abstract class GraphApiClientBase : CommonPlatformClientBase, IDisposable
    {
        /// <summary>
        /// This is set once at the end of ConfigureAuthorization and never cleared. A new endpoint
        /// needs a new instance.
        /// </summary>
        private bool AuthorizationConfigured { get; set; }
        private bool disposedValue;

        private GraphQLHttpClient _graphQLHttpClient;        
        /// <summary>
        /// This is a relative segment, appended after the path of the endpoint.
        /// </summary>
        private const string _graphVersion = "v1";
        private string GraphUrlEndpoint { get; set; }
        private readonly SemaphoreSlim _headerLock = new SemaphoreSlim(1, 1);

        protected GraphApiClientBase(ILogger logger) : base(logger)
        {
            Logger.Trace("Creating GraphApiClientBase");
        }

        /// <summary>
        /// Configures authorization to play nice with Graph's GraphQL platform
        /// </summary>
        /// <param name="oauthUrl">URL of the OAuth 2.0 Provider</param>
        /// <param name="clientId">Client ID for this service's Tenant</param>
        /// <param name="clientSecret">Client Secret</param>
        /// <param name="graphUrlEndpoint">URL of the Graph Endpoint</param>
        /// <exception cref="InvalidOperationException">Thrown if called multiple times.  Dispose and create a new instance</exception>
        protected void ConfigureAuthorization(string oauthUrl, string clientId, string clientSecret, string graphUrlEndpoint)
        {           
            // The flag is set only after the client is built. A call that throws partway leaves it
            // false, so the call can be retried.
            if (AuthorizationConfigured)
            {
                throw new InvalidOperationException("Authorization has already been configured.  Dispose and create new.");
            }

            // First, the base authorization
            ConfigureAuthorization(oauthUrl, clientId, clientSecret);

            // The base authorization is already configured when this check fails, but the flag
            // stays false.
            if (string.IsNullOrEmpty(graphUrlEndpoint))
            {
                throw new ArgumentException($"'{nameof(graphUrlEndpoint)}' cannot be null or empty.", nameof(graphUrlEndpoint));
            }
            GraphUrlEndpoint = graphUrlEndpoint;

            _graphQLHttpClient?.Dispose();
            
            // NOTE: Support for Graph platform apps which have context paths
            Uri newUri = new Uri(new Uri(graphUrlEndpoint.EndsWith("/") ? graphUrlEndpoint : graphUrlEndpoint + "/"), _graphVersion);        

            // Proxy support
            if (UseProxy)
            {
                var httpClientHandler = new HttpClientHandler
                {
                    Proxy = Proxy
                };
                var graphQLHttpClientOptions = new GraphQLHttpClientOptions()
                {
                    EndPoint = newUri,
                    HttpMessageHandler = httpClientHandler
                };

                _graphQLHttpClient = new GraphQLHttpClient(graphQLHttpClientOptions, new NewtonsoftJsonSerializer());
            }
            else
            {
                _graphQLHttpClient = new GraphQLHttpClient(newUri, new NewtonsoftJsonSerializer());
            }
            
            AuthorizationConfigured = true;
            Logger.Debug("Configure authorization - graphUrlEndpoint: {0}", newUri.ToString());
        }

        /// <summary>
        /// Retrieves an OAuth Bearer Token as a <see cref="JwtSecurityToken"/>
        /// for Graph's cloud endpoint. To retrieve a token for the local GG instance use
        /// <see cref="CommonPlatformClientBase.GetAccessTokenAsync(string)"/> instead
        /// </summary>        
        /// <returns>OAuth 2.0 Bearer Token</returns>
        protected async Task<JwtSecurityToken> GetCloudClientTokenAsync()
        {
            return await GetAccessTokenAsync(GraphUrlEndpoint);
        }

        /// <summary>
        /// Retrieves an OAuth 2.0 Bearer Token as a <see cref="JwtSecurityToken"/>
        /// for Graph's cloud endpoint. Uses Client Credentials for a different Cloud Client other
        /// than the one registered via <see cref="ConfigureAuthorization(string, string, string)"/>
        /// </summary>
        /// <param name="clientId">Different Client Id</param>
        /// <param name="clientSecret">Secret for Client Id</param>        
        /// <returns>OAuth 2.0 Bearer Token</returns>
        protected async Task<JwtSecurityToken> GetCloudClientTokenAsync(string clientId, string clientSecret)
        {
            return await GetAccessTokenAsync(GraphUrlEndpoint, clientId, clientSecret);
        }

        /// <summary>
        /// Sends a GraphQL query to Graph's Cloud GraphQL endpoint
        /// </summary>
        /// <param name="token">A Client Credentials Workflow OAuth 2.0 JWT Bearer Token for Graph's Cloud</param>
        /// <param name="request">A <see cref="GraphQLRequest"/></param>
        /// <exception cref="InvalidOperationException">Thrown if called before <see cref="ConfigureAuthorization(string, string, string, string)"/></exception>
        protected async Task<GraphQLResponse<T>> SendQueryAsync<T>(JwtSecurityToken token, GraphQLRequest request)
        {   
            // This only catches a missing ConfigureAuthorization call. The client is not reset to
            // null by Dispose.
            if (_graphQLHttpClient == null)
            {
                throw new InvalidOperationException("Must call ConfigureAuthorization first");
            }           

            // Clear first, or Add would append a second Authorization value. Clear also drops
            // every other default header set on this client.
            await _headerLock.WaitAsync();
            try
            {
                _graphQLHttpClient.HttpClient.DefaultRequestHeaders.Clear();
                // RawData is the encoded JWT as received. A null token throws here, before any request
                // is sent.
                _graphQLHttpClient.HttpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token.RawData);

                return await _graphQLHttpClient.SendQueryAsync<T>(request);
            }
            finally
            {
                _headerLock.Release();
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls release the GraphQL client only once.
            if (!disposedValue)
            {
                // The managed client is released only on the explicit Dispose path.
                if (disposing)
                {
                    _graphQLHttpClient?.Dispose();
                }            
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
