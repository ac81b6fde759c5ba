/*
 * Pairs an OIDC client with its login result; LoginResult starts as an empty object, OidcClient as
 * null.
 */
using IdentityModel.OidcClient;

namespace RpsConfigurationServices
{
   public class OAuthInfo
   {
      public OidcClient OidcClient { get; set; }
      public LoginResult LoginResult { get; set; }
     public OAuthInfo()
      {
         LoginResult = new LoginResult();
      }
   }
}
