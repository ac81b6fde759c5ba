using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Hosting;
using System.Web.Http.Routing;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Microsoft.Web.Http.Routing;
using NLog;

namespace Ixdalin.RPS.APIHttpServer
{
    /// <summary>
    /// The web host of the RPS API: Web API's HttpServer over the global configuration (attribute routes with the
    /// apiVersion constraint, version-aware action selection, JSON, operator sign-in, Swagger), fed by an
    /// HttpListener on ServiceConfig.GetBaseAddres() and ServiceConfig.Port.
    /// </summary>
    public class IxdalinWebService : BaseRPSService
    {
        private static readonly object lockInstance = new object();
        private static IxdalinWebService instance;

        private readonly ILogger _logger = LogManager.GetCurrentClassLogger();
        private HttpMessageInvoker _invoker;
        private HttpListener _listener;

        private IxdalinWebService()
        {
        }

        public static IxdalinWebService GetInstance()
        {
            lock (lockInstance)
            {
                if (instance == null)
                {
                    instance = new IxdalinWebService();
                }
                return instance;
            }
        }

        public override void Start(string[] args)
        {
            lock (lockInstance)
            {
                if (_invoker == null)
                {
                    // The configuration and the server live as long as the process; Stop only closes the listener.
                    var config = GlobalConfiguration.Configuration;
                    var resolver = new DefaultInlineConstraintResolver();
                    resolver.ConstraintMap.Add("apiVersion", typeof(ApiVersionRouteConstraint));
                    config.MapHttpAttributeRoutes(resolver);
                    config.AddApiVersioning();
                    config.Formatters.Remove(config.Formatters.XmlFormatter);
                    config.MessageHandlers.Add(new OperatorAuthenticationHandler());
                    SwaggerConfig.Register();
                    config.EnsureInitialized();
                    _invoker = new HttpMessageInvoker(new HttpServer(config), false);
                }

                var current = VersionHelper.VersionsList.Last().Value;
                VersionModel.serviceVersions.apiVersion.currentVersion = string.Format("v{0}.{1}.{2}.{3}", current.Major, current.Minor, current.Release, current.Micro);
                VersionModel.serviceVersions.apiVersion.supportedVersions = VersionHelper.VersionsList.Select(v => v.Key).ToList();

                string prefix = ServiceConfig.GetBaseAddres() + ":" + ServiceConfig.Port + "/";
                _listener = new HttpListener();
                _listener.Prefixes.Add(prefix);
                _listener.Start();
                _logger.Info("RPS API listening on " + prefix);
                var listener = _listener;
                Task.Run(() => ListenAsync(listener));
            }
        }

        public override void Stop()
        {
            lock (lockInstance)
            {
                if (_listener != null)
                {
                    var listener = _listener;
                    _listener = null;
                    listener.Close();
                    _logger.Info("RPS API stopped listening.");
                }
            }
        }

        private async Task ListenAsync(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception ex)
                {
                    // Mono's listener still reports IsListening once closed; Stop drops it from _listener.
                    if (!listener.IsListening || listener != _listener)
                    {
                        break;
                    }
                    _logger.Error(ex, "HTTP listener failed to accept a request.");
                    continue;
                }
                var _ = ProcessAsync(context);
            }
        }

        /// <summary>Hands one listener request to Web API and writes its answer back.</summary>
        private async Task ProcessAsync(HttpListenerContext context)
        {
            try
            {
                using (var request = ToRequestMessage(context))
                using (var response = await _invoker.SendAsync(request, CancellationToken.None))
                {
                    await WriteResponseAsync(context.Response, response);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "HTTP request " + context.Request.Url + " failed.");
                try
                {
                    context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                }
                catch (Exception)
                {
                    // The answer has already started.
                }
            }
            finally
            {
                try
                {
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // The client has gone.
                }
            }
        }

        private static HttpRequestMessage ToRequestMessage(HttpListenerContext context)
        {
            var source = context.Request;
            var request = new HttpRequestMessage(new HttpMethod(source.HttpMethod), source.Url);
            if (source.HasEntityBody)
            {
                request.Content = new StreamContent(source.InputStream);
            }
            foreach (string name in source.Headers.AllKeys)
            {
                var values = source.Headers.GetValues(name);
                if (!request.Headers.TryAddWithoutValidation(name, values) && request.Content != null)
                {
                    request.Content.Headers.TryAddWithoutValidation(name, values);
                }
            }
            request.Properties["MS_HttpListenerContext"] = context;
            request.Properties[HttpPropertyKeys.IsLocalKey] = new Lazy<bool>(() => source.IsLocal);
            return request;
        }

        private static async Task WriteResponseAsync(HttpListenerResponse target, HttpResponseMessage response)
        {
            target.StatusCode = (int)response.StatusCode;
            if (!string.IsNullOrEmpty(response.ReasonPhrase))
            {
                target.StatusDescription = response.ReasonPhrase;
            }
            var headers = response.Content == null ? response.Headers : response.Headers.Concat(response.Content.Headers);
            foreach (var header in headers)
            {
                string value = string.Join(", ", header.Value);
                if (header.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                {
                    target.ContentType = value;
                }
                else if (header.Key.Equals("Location", StringComparison.OrdinalIgnoreCase))
                {
                    target.RedirectLocation = value;
                }
                else if (!header.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase) &&
                         !header.Key.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                {
                    target.AddHeader(header.Key, value);
                }
            }
            if (response.Content != null)
            {
                var body = await response.Content.ReadAsByteArrayAsync();
                target.ContentLength64 = body.Length;
                await target.OutputStream.WriteAsync(body, 0, body.Length);
            }
        }
    }
}
