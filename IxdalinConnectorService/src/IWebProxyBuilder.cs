using System.Net;

namespace Ixdalin.ConnectorService
{
    public interface IWebProxyBuilder
    {
        WebProxy BuildProxy(WebProxyInfo webProxyInfo);
    }
}
