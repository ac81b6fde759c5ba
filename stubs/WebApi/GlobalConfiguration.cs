// Stand-in for System.Web.Http.GlobalConfiguration of the IIS host (Microsoft.AspNet.WebApi.WebHost): here the one
// process-wide HttpConfiguration, which the self-host serves through HttpServer.
namespace System.Web.Http
{
    public static class GlobalConfiguration
    {
        private static readonly Lazy<HttpConfiguration> configuration = new Lazy<HttpConfiguration>(() => new HttpConfiguration());

        public static HttpConfiguration Configuration => configuration.Value;
    }
}
