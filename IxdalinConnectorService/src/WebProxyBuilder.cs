using System.Net;

namespace Ixdalin.ConnectorService
{
    public class WebProxyBuilder : IWebProxyBuilder
    {
        public WebProxy BuildProxy(WebProxyInfo webProxyInfo)
        {
            if(!webProxyInfo.UseProxy)
            {
                return null;
            }

            var result = new WebProxy(webProxyInfo.ProxyUri, webProxyInfo.ProxyPort ?? 0);

            if(webProxyInfo.UseProxyDefaultCredentials)
            {
                result.UseDefaultCredentials = true;
            }
            else
            {
                result.UseDefaultCredentials = false;
                result.Credentials           = new NetworkCredential
                                               {
                                                   UserName = webProxyInfo.OperatorSpecificUsername,
                                                   Domain   = webProxyInfo.OperatorSpecificDomain,
                                                   Password = webProxyInfo.OperatorSpecificPassword
                                               };
            }

            return result;
        }
    }
}
