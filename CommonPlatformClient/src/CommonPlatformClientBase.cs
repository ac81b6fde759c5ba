/*
 * Holds proxy and OAuth client-credentials settings that derived API clients share, and fetches
 * JWT access tokens over HttpWebRequest. A caller may first set a proxy through either
 * ConfigureProxy overload, which stores the settings and builds the IWebProxy that later requests
 * attach; without that step, requests run with no proxy at all. ConfigureAuthorization stores the
 * token endpoint and client credentials that the one-argument GetAccessTokenAsync reads.
 * GetAccessTokenAsync posts a form body and passes the request to GetResponseAsync, which accepts
 * only 2xx statuses and reads the body as UTF-8. It then turns the JSON access_token into a
 * JwtSecurityToken.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using NLog;

namespace CommonPlatformClient
{
	public abstract class CommonPlatformClientBase : ICommonPlatformClient
	{
		#region properties

		private string ProxyUrl { get; set; }
		private int ProxyPort { get; set; }
		private string ProxyPassword { get; set; }
		private string ProxyUserName { get; set; }
		private string ProxyDomain { get; set; }
		private string OauthUrl { get; set; }
		private string ClientId { get; set; }
		private string ClientSecret { get; set; }

		/// <summary>
		/// Stays false until a ConfigureProxy overload runs; while false, both request builders set
		/// request.Proxy to null, so no system default proxy is used either.
		/// </summary>
		private bool _useProxy;

		protected bool UseProxy
		{
			get { return _useProxy; }
		}

		/// <summary>
		/// True makes the proxy use the process's default credentials instead of the stored user
		/// name, password and domain.
		/// </summary>
		private bool _useDefaultProxyCredentials;

		protected bool UseDefaultProxyCredentials
		{
			get { return _useDefaultProxyCredentials; }
		}

		protected ILogger Logger { get; }

		protected IWebProxy Proxy { get; private set; }
		#endregion

		#region constructor
		protected CommonPlatformClientBase(ILogger logger)
		{
			Logger = logger ?? throw new ArgumentNullException(nameof(logger));
			Logger.Trace("Creating CommonPlatformClientBase");
		}
		#endregion

		#region public methods

		/// <summary>
		/// Only the URL, user name and password are checked, so the domain may be null or empty.
		/// This call replaces any earlier proxy setup, including one that used default credentials.
		/// </summary>
		public virtual void ConfigureProxy(string proxyUrl, int proxyPort, string proxyUserName, string proxyPassword, string proxyDomain)
		{
			if (string.IsNullOrEmpty(proxyUrl))
			{
				throw new ArgumentException("'proxyUrl' cannot be null or empty.", nameof(proxyUrl));
			}
			if (string.IsNullOrEmpty(proxyUserName))
			{
				throw new ArgumentException("'proxyUserName' cannot be null or empty.", nameof(proxyUserName));
			}
			if (string.IsNullOrEmpty(proxyPassword))
			{
				throw new ArgumentException("'proxyPassword' cannot be null or empty.", nameof(proxyPassword));
			}

			Logger.Trace("Configuring Proxy -  Url: {0}, Port: {1} UserName: {2}", proxyUrl, proxyPort, proxyUserName);

			ProxyUrl = proxyUrl;
			ProxyPort = proxyPort;
			_useProxy = true;
			ProxyUserName = proxyUserName;
			ProxyDomain = proxyDomain;
			ProxyPassword = proxyPassword;
			_useDefaultProxyCredentials = false;

			// Built last because CreateProxy reads every field set above, including the
			// credentials flag.
			Proxy = CreateProxy();
		}

		/// <summary>
		/// Stored user name, password and domain from an earlier call are left in place but
		/// ignored, because the flag is set to true.
		/// </summary>
		public virtual void ConfigureProxy(string proxyUrl, int proxyPort)
		{
			Logger.Info("Configuring Proxy Url: {0}, Port: {1}", proxyUrl, proxyPort);

			if (string.IsNullOrEmpty(proxyUrl))
			{
				throw new ArgumentException("'proxyUrl' cannot be null or empty.", nameof(proxyUrl));
			}

			ProxyUrl = proxyUrl;
			ProxyPort = proxyPort;
			_useProxy = true;
			_useDefaultProxyCredentials = true;

			Proxy = CreateProxy();
		}

		/// <summary>
		/// WebProxy(host, port) builds an http address from the two values, so ProxyUrl is taken as
		/// a host name.
		/// </summary>
		private IWebProxy CreateProxy()
		{
			Logger.Debug("Creating Proxy UseDefaultProxyCredentials: {0}", UseDefaultProxyCredentials);
			var proxy = new WebProxy(ProxyUrl, ProxyPort);
			if (UseDefaultProxyCredentials)
			{
				proxy.UseDefaultCredentials = true;
			}
			else
			{
				proxy.UseDefaultCredentials = false;
				proxy.Credentials = new NetworkCredential(ProxyUserName, ProxyPassword, ProxyDomain);
			}

			return proxy;
		}

		/// <summary>
		/// Must run before any token request, because OauthUrl is the address both
		/// GetAccessTokenAsync overloads post to.
		/// </summary>
		protected void ConfigureAuthorization(string oauthUrl, string clientId, string clientSecret)
		{
			if (string.IsNullOrEmpty(oauthUrl))
			{
				throw new ArgumentException("'oauthUrl' cannot be null or empty.", nameof(oauthUrl));
			}
			if (string.IsNullOrEmpty(clientId))
			{
				throw new ArgumentException("'clientId' cannot be null or empty.", nameof(clientId));
			}
			if (string.IsNullOrEmpty(clientSecret))
			{
				throw new ArgumentException("'clientSecret' cannot be null or empty.", nameof(clientSecret));
			}

			Logger.Debug("Configure authorization - oauthUrl: {0}, clientId: {1}", oauthUrl, clientId);
			OauthUrl = oauthUrl;
			ClientId = clientId;
			ClientSecret = clientSecret;
		}

		protected async Task<JwtSecurityToken> GetAccessTokenAsync(string resourceUrl)
		{
			return await GetAccessTokenAsync(resourceUrl, ClientId, ClientSecret);
		}
		/// <summary>
		/// Client-credentials grant. The id and secret are URI-escaped so characters such as
		/// '&amp;' or '=' cannot split the form fields; for example, "a&amp;b" becomes "a%26b".
		/// resourceUrl appears only in log and error messages.
		/// </summary>
		protected async Task<JwtSecurityToken> GetAccessTokenAsync(string resourceUrl, string clientId, string clientSecret)
		{
			Logger.Debug("Getting Oauth Access Token for resourceUrl: {0} using ", resourceUrl);

            JwtSecurityToken token = null;
			string encodedClientId = Uri.EscapeDataString(clientId);
			string encodedClientSecret = Uri.EscapeDataString(clientSecret);

			string postData = "grant_type=client_credentials";
			postData += "&client_id=" + encodedClientId;
			postData += "&client_secret=" + encodedClientSecret;

			// ASCII is enough because escaping leaves only ASCII characters in the body.
			byte[] dataStream = Encoding.ASCII.GetBytes(postData);

			var request = (HttpWebRequest)WebRequest.Create(OauthUrl);
			if (UseProxy)
			{
				request.Proxy = Proxy;
			}
			else
			{
				request.Proxy = null;
			}
			request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
			request.ContentLength = dataStream.Length;

			try
			{
				using (Stream stream = request.GetRequestStream())
				{
					stream.Write(dataStream, 0, dataStream.Length);
				}

			}
			catch(Exception ex)
			{
				throw new Exception("Unable to set request data", ex);
			}

			try
			{
				// Any failure in this block, including the InvalidOperationExceptions thrown
				// below, reaches the caller wrapped again as "Unable to get response".
				string response = await GetResponseAsync(request);
				if (string.IsNullOrEmpty(response))
				{
					throw new InvalidOperationException("Response is empty from OauthUrl: " + OauthUrl + "; resourceUrl: "+ resourceUrl);
				}

				dynamic parsedResponse;
				try
				{
					parsedResponse = JObject.Parse(response);
					// A missing access_token reads as null through dynamic access and counts as no
					// token. The exception thrown here is caught just below and wrapped as a parse
					// failure.
					if (null == parsedResponse || string.IsNullOrEmpty((string)parsedResponse.access_token))
					{
						throw new InvalidOperationException("No token available from OauthUrl: " + OauthUrl + "; resourceUrl: " + resourceUrl);
					}
				}
				catch(Exception ex)
				{
					throw new Exception("Unable to parse response: " + response, ex);
				}
				
				try
				{
					// The constructor decodes the compact JWT text without checking its signature
					// or lifetime, and text that is not in JWT form throws.
					token = new JwtSecurityToken((string)parsedResponse.access_token);
				}
				catch(Exception ex)
				{
					throw new Exception(string.Format("Error creating token from access_token: {0}", parsedResponse.access_token), ex);
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Unable to get response", ex);
			}


			return token;
		}

		/// <summary>
		/// Non-2xx statuses normally arrive earlier as a WebException from GetResponseAsync; in
		/// either case the caller sees an Exception titled "Unable to get response".
		/// </summary>
		protected async Task<string> GetResponseAsync(HttpWebRequest httpWebRequest)
		{
			Logger.Debug("Getting responses from method:{Method} address:{Address}", httpWebRequest.Method, httpWebRequest.Address);

			string responseData = null;
			try
			{
				using (WebResponse response = await httpWebRequest.GetResponseAsync())
				{
					if (!(response is HttpWebResponse rsp)) 
					{
						throw new InvalidOperationException($"Unable to get HttpWebResponse from method:{httpWebRequest.Method} address:{httpWebRequest.Address}");
					}
					if(!IsWithinSuccessRange((int)rsp.StatusCode))
					{
						throw new InvalidOperationException($"HttpWebResponse StatusCode: {rsp.StatusCode} out of range from method:{httpWebRequest.Method} address:{httpWebRequest.Address}");
					}
					var encoding = Encoding.GetEncoding("utf-8");

					try
					{
						responseData = new StreamReader(rsp.GetResponseStream(), encoding).ReadToEnd();
					    Logger.Debug(string.Format("Got a token from {0}", httpWebRequest.Address));
					}
					catch(Exception ex)
					{
						throw new Exception("Unable to read response", ex);
					}
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Unable to get response", ex);
			}

			return responseData;
		}

		/// <summary>
		/// The range is inclusive: 200 and 299 pass, while 199 and 300 fail.
		/// </summary>
		protected bool IsWithinSuccessRange(int statusCode)
		{
			if (statusCode >= 200 && statusCode <= 299)
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}
