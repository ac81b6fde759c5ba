/*
 * Adds a REST resource base address and an authorized POST helper on top of
 * CommonPlatformClientBase's OAuth and proxy handling. The public ConfigureAuthorization stores
 * the credentials and base address and sets AuthorizationConfigured, which derived clients check
 * before making calls. Each IssuePostRequest first fetches a fresh access token, then posts the
 * body with a Bearer header using the shared proxy settings and response reader.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using NLog;

namespace CommonPlatformClient
{
	public abstract class RestApiClientBase : CommonPlatformClientBase
	{
		protected abstract string ResourceEndpointName { get; }

		protected Uri ResourceUrlBase { get; set; }
		protected bool AuthorizationConfigured { get; private set; }
		protected RestApiClientBase(ILogger logger) : base(logger)
		{
			Logger.Trace("Creating RestApiClientBase");
		}

		/// <summary>
		/// Credentials are stored before resourceUrlBase is checked, so a bad base address throws
		/// after they are kept while AuthorizationConfigured stays false.
		/// </summary>
		public void ConfigureAuthorization(string oauthUrl, string clientId, string clientSecret, string resourceUrlBase)
		{
			ConfigureAuthorization(oauthUrl, clientId, clientSecret);

			if (string.IsNullOrEmpty(resourceUrlBase))
			{
				throw new ArgumentException("'resourceUrlBase' cannot be null or empty.", nameof(resourceUrlBase));
			}

			ResourceUrlBase = new Uri(resourceUrlBase);
			AuthorizationConfigured = true;
			Logger.Debug("Configure authorization - resourceUrlBase: {0}", ResourceUrlBase);
		}
		protected async Task<JwtSecurityToken> GetRestClientTokenAsync()
		{
			return await GetAccessTokenAsync(new Uri(ResourceUrlBase, ResourceEndpointName).ToString());
		}

		protected async Task<string> IssuePostRequest(Uri endpoint, string postData, string contentType, string accept)
		{
			string retval = null;
			// A new token is requested on every call, and none is cached.
			var token = await GetRestClientTokenAsync();

			byte[] dataStream = Encoding.UTF8.GetBytes(postData);

			var request = (HttpWebRequest)WebRequest.Create(endpoint);
			if (UseProxy)
			{
				request.Proxy = Proxy;
			}
			else
			{
				request.Proxy = null;
			}
			request.Method = "POST";
			request.Accept = accept;
			Logger.Debug(string.Format("Going to Post to {0}", request.Address));
			request.Headers.Add("Authorization", "Bearer " + token.RawData);
			request.ContentType = contentType;
			request.ContentLength = dataStream.Length;

			using (Stream stream = request.GetRequestStream())
			{
				stream.Write(dataStream, 0, dataStream.Length);

			}

			try
			{
				retval = await GetResponseAsync(request);
			}
			catch(Exception ex)
			{
				throw new Exception(string.Format("Error getting response from endpoint: {0}", endpoint), ex);
			}

			return retval;
		}
	}
}
