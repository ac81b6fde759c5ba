/*
 * Maps only the token_endpoint field of a discovery JSON response; Json.NET skips unmatched fields
 * by default.
 */
using Newtonsoft.Json;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    /// <summary>
    /// OpenID Connect, https://{authority}/.well-known/openid-configuration
    /// </summary>
    public class OpenIDConfiguration
    {
        [JsonProperty("token_endpoint")]
        public string TokenEndpoint { get; set; }
    }
}
