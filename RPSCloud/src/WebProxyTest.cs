/*
 * Sends one HTTP request to a fixed address, directly or through the given proxy, and turns the
 * outcome into a ProxyConnectionStatus. It sets the process-wide WebRequest.DefaultWebProxy, first
 * to an empty WebProxy and then, when useProxy is true, to the tested proxy. That value stays in
 * place after the call for any later request that uses the default. Errors are written with
 * Trace.TraceError and are thrown only when throwExceptions is true.
 */
using System;

using System.Net;
using System.Diagnostics;


namespace RPSCloud
{
  /// <summary>
  /// Ping test to web service via proxy server.
  /// </summary>
  public class WebProxyTest
  {
    public enum ProxyConnectionStatus
    {
      OK = 0,
      NO_PROXY_CREDENTIALS = 1,
      WRONG_URL = 2,
      BAD_PROXY_PORT = 3,
      BAD_PROXY_CREDENTIALS = 4,
      ERROR = 5,
    }

    public ProxyConnectionStatus TestProxyConnection(bool throwExceptions, bool useProxy, string proxyURL, string proxyPort, bool useDefaultCredentials,
                                                     string proxyUser, string proxyPassword, string proxyDomain)
    {
      ProxyConnectionStatus pcs = ProxyConnectionStatus.OK;
      string webServiceURL = "http://www.securityvendor.example";
      string errorMessage = string.Empty;
      try
      {
        // Create a "normal" HTTP request without proxy
        HttpWebRequest request = WebRequest.Create(webServiceURL) as HttpWebRequest;

        // Set a 30.s timeout, useful when proxy server is off-line
        request.Timeout = 30000;
        // Empty the proxy
        WebRequest.DefaultWebProxy = new WebProxy();
        //Setup credentials towards the proxy
        request.Credentials = new NetworkCredential();

        if (useProxy)
        {
          int iProxyPort = 0;
          // Empty or non-numeric port text, such as "80a", leaves the port at 0.
          int.TryParse(proxyPort, out iProxyPort);
          WebProxy proxy = new WebProxy(proxyURL, iProxyPort);
          // With default credentials, the logged-on user's credentials go to both the request and
          // the proxy; otherwise the given user, password and domain are used for both.
          if (useDefaultCredentials)
          {
            request.Credentials = CredentialCache.DefaultCredentials;
            proxy.UseDefaultCredentials = true;
          }
          else
          {
            proxy.Credentials = new NetworkCredential(proxyUser, proxyPassword, proxyDomain);
            request.Credentials = proxy.Credentials;
          }

          // The proxy is set after the request was created, so it is also assigned to the request
          // below.
          WebRequest.DefaultWebProxy = proxy;
        }
        // Reads the static default, which by now is either the empty WebProxy or the tested proxy.
        request.Proxy = WebRequest.DefaultWebProxy;

        // Connect!
        HttpWebResponse response = request.GetResponse() as HttpWebResponse;

        // Successful!
        using (response)
        {
          // GetResponse throws a WebException for error statuses, so this check only sees other
          // non-200 codes, such as 204; those become ERROR through the general catch.
          if (response.StatusCode != HttpStatusCode.OK)
            throw new Exception("Error locating web service");
        }
      }
      catch (System.Net.WebException webEx)
      {
        // Set error code and show proper message!
        switch (webEx.Status)
        {
          // ProtocolError covers any HTTP error response, such as 407 or 404, and reports
          // NO_PROXY_CREDENTIALS. Timeouts and every status not listed give ERROR.
          case WebExceptionStatus.ConnectFailure:
            pcs = ProxyConnectionStatus.BAD_PROXY_PORT;
            break;
          case WebExceptionStatus.ConnectionClosed:
            pcs = ProxyConnectionStatus.WRONG_URL;
            break;

          case WebExceptionStatus.NameResolutionFailure:
          case WebExceptionStatus.ProxyNameResolutionFailure:
            pcs = ProxyConnectionStatus.WRONG_URL;
            break;

          case WebExceptionStatus.ProtocolError:
            pcs = ProxyConnectionStatus.NO_PROXY_CREDENTIALS;
            break;

          case WebExceptionStatus.UnknownError:
          default:
            pcs = ProxyConnectionStatus.ERROR;
            break;
        }

        errorMessage = string.Format("Error testing connection to web service at \"{0}\":\r\n{1}", webServiceURL, webEx);

        Trace.TraceError(errorMessage);
        if (throwExceptions)
          throw new Exception(errorMessage, webEx);
      }
      catch (Exception ex)
      {
        errorMessage = string.Format("Error testing connection to web service at \"{0}\":\r\n{1}", webServiceURL, ex);

        Trace.TraceError(errorMessage);
        pcs = ProxyConnectionStatus.ERROR;
        if (throwExceptions)
          throw new Exception(errorMessage, ex);
      }
      return pcs;
    }
  }
}
