/*
 * Reads a customer credential token through the credential REST service and turns the JSON reply
 * into a typed result. CredentialClient.ReadAsync requires RestApiClientBase's
 * ConfigureAuthorization to have run first. It posts the raw JWT in a small JSON body via
 * IssuePostRequest, parses the reply and hands it to CredentialResult, which requires status,
 * data.expires and data.payload to be present.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;

namespace CommonPlatformClient
{
	public class CredentialResult
	{
		public bool Success { get; }
		public DateTime Expires { get; }

		public JObject Payload { get; }

		/// <summary>
		/// Missing fields throw instead of taking defaults. Success is true only when status equals
		/// "Success" ignoring case, so "success" counts but "OK" does not. data.payload must be a
		/// JSON object, or the cast throws.
		/// </summary>
		public CredentialResult(JObject response)
		{
			JToken status = response.SelectToken("status");
			if(null == status)
			{
				throw new InvalidOperationException("Unable to get status from: " + response.ToString(Formatting.None));
			}

			Success = string.Equals(status.Value<string>(), "Success", StringComparison.OrdinalIgnoreCase);

			JToken expires = response.SelectToken("data.expires");
			if(null == expires)
			{
				throw new InvalidOperationException("Unable to get expires from: " + response.ToString(Formatting.None));
			}

			Expires = expires.Value<DateTime>();

			JToken payload = response.SelectToken("data.payload");
			if(null == payload)
			{
				throw new InvalidOperationException("Unable to get payload from: " + response.ToString(Formatting.None));
			}

			Payload = (JObject)payload;
		}
	}

	public class CredentialClient : RestApiClientBase, ICredentialClient
	{
		protected override string ResourceEndpointName { get; } = "credential";
		public CredentialClient(ILogger logger) : base(logger)
		{
			Logger.Trace("Creating CredentialClient");
		}

		public async Task<CredentialResult> ReadAsync(JwtSecurityToken customerCredentialsToken)
		{
			if(null == customerCredentialsToken)
			{
				throw new ArgumentNullException(nameof(customerCredentialsToken));
			}
			if(!AuthorizationConfigured)
			{
				throw new InvalidOperationException("Must call ConfigureAuthorization first.");
			}

			string response = null;

			var endpoint = new Uri(ResourceUrlBase, "/" + ResourceEndpointName + "/v1/simpletokens/read");

			JObject result;
			try
			{
				// Builds the body {"token": "<raw JWT>"} by concatenation and uses text/json for
				// both the content type and Accept.
				response = await IssuePostRequest(endpoint, "{\"token\": \"" + customerCredentialsToken.RawData + "\"}", "text/json", "text/json");
				if (string.IsNullOrEmpty(response))
				{
					throw new InvalidOperationException("Unable to decode customerCredentialsToken.");
				}
			}
			catch(Exception ex)
			{
				throw new Exception("Error trying to read token.", ex);
			}

			try
			{
				result = JObject.Parse(response);
			}
			catch(Exception ex)
			{
				throw new Exception("Error parsing response: " + response, ex);
			}

			return new CredentialResult(result);

		}
	}
}
