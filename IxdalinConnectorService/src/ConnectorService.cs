using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Ixdalin.ConnectorService.Exceptions;
using Newtonsoft.Json;
using Peribyte.JsonFormatter;
using ServiceStack.Logging;

namespace Ixdalin.ConnectorService
{
    public class ConnectorService : IConnectorService
    {
        private readonly HttpClient _client;

        public ConnectorService(DelegatingHandler authorizationHandler, Uri baseUri, WebProxyInfo webProxyInfo)
        {
            var builder = new WebProxyBuilder();

            authorizationHandler.InnerHandler = new HttpClientHandler
            {
                UseProxy = webProxyInfo.UseProxy,
                Proxy = builder.BuildProxy(webProxyInfo)
            };

            var httpClientHandler = new LoggingHandler
            {
                InnerHandler = authorizationHandler
            };

            _client = new HttpClient(httpClientHandler)
            {
                BaseAddress = baseUri
            };

            _client.DefaultRequestHeaders.Clear();

            _client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
        }

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly Regex VpnPasswordPattern = new Regex("(\"VpnPassword\"\\s*:\\s*)\"(?:[^\"\\\\]|\\\\.)*\"", RegexOptions.IgnoreCase);

        public async Task<CellularConnectionInfo> GetCellularInfoBySimIdAsync(string simId)
        {
            Log.Info($"GetCellularInfoBySimIdAsync; simId = {simId}");

            var response = await _client.GetAsync($"/connector/v1/mobileconnections?SimId={simId}");
            var content  = await response.Content.ReadAsStringAsync();

            Log.Info($"StatusCode: {response.StatusCode}");
            if(!response.IsSuccessStatusCode)
            {
                throw new ApiException {
                        StatusCode = (int)response.StatusCode,
                        Content    = content
                    };
            }

            Log.Info($"Response content: {VpnPasswordPattern.Replace(content, "$1\"***\"").ToPrettyJson()}");

            var jsonObj = JsonConvert.DeserializeObject<CellularConnectionResponse>(content);

            return jsonObj.Data.First();
        }

        public Task<CellularConnectionInfo> GetCellularInfoAsync(Guid connectorId)
        {
            // this method is not supported by the Connector Service API
            throw new NotSupportedException();
        }
    }
}
