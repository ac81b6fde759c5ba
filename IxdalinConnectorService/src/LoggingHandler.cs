using System;
using System.Net.Http;
using System.Threading.Tasks;
using ServiceStack.Logging;
using System.Reflection;

namespace Ixdalin.ConnectorService
{
    public class LoggingHandler : DelegatingHandler
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, System.Threading.CancellationToken cancellationToken)
        {
            var content = request.Content == null ? "None" : await request.Content.ReadAsStringAsync();

            Log.Info($">>> Request: {request.Method} {request.RequestUri}\nContent: {content}\nHeaders: {request.Headers}");

            try
            {
                var response = await base.SendAsync(request, cancellationToken);

                Log.Info($"<<< Response: {response.StatusCode} {response.ReasonPhrase} - {content}");

                return response;
            }
            catch(Exception e)
            {
                Log.Info($"!!! Error: {e}");

                throw;
            }
        }
    }
}
