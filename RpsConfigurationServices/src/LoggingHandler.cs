/*
 * Sits in an HTTP handler chain and writes each outgoing request, and then its response or error,
 * to the log at Info level. It hands the request to the inner handler and rethrows any exception
 * after logging it.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Threading.Tasks;
using ServiceStack.Logging;

namespace RpsConfigurationServices
{
    public class LoggingHandler : DelegatingHandler
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
            System.Threading.CancellationToken cancellationToken)
        {

            var content = request.Content == null ? "None" : await request.Content.ReadAsStringAsync();
            // Authorization is left out, compared ignoring case; content headers such as
            // Content-Type sit on request.Content.Headers and so are not listed.
            var headers = string.Join("\n", request.Headers
                .Where(h => !string.Equals(h.Key, "Authorization", StringComparison.OrdinalIgnoreCase))
                .Select(h => $"{h.Key}: {string.Join(", ", h.Value)}"));
            Log.Info($">>> Request: {request.Method} {request.RequestUri}\nContent: {content}\nHeaders: {headers}");

            try
            {
                var response = await base.SendAsync(request, cancellationToken);
                // The text after the dash is the request body read above; the response body is not
                // read.
                Log.Info($"<<< Response: {response.StatusCode} {response.ReasonPhrase} - {content }");
                return response;
            }
            catch (Exception e)
            {
                Log.Info($"!!! Error: {e}");
                throw;
            }

        }
    }
}
