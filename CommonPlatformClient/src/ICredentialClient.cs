using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;

namespace CommonPlatformClient
{
	/// <summary>
	/// Reads what a customer credentials token stands for from the platform's credential service.
	/// </summary>
	public interface ICredentialClient : ICommonPlatformClient
	{
		void ConfigureAuthorization(string oauthUrl, string clientId, string clientSecret, string resourceUrlBase);

		Task<CredentialResult> ReadAsync(JwtSecurityToken customerCredentialsToken);
	}
}
