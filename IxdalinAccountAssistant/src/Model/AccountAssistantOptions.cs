using System;
using System.Collections.Generic;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Model;
using RpsConfigurationServices;

namespace Ixdalin.AccountAssistant.Model
{
    /// <summary>
    /// What the host hands the account assistant: intro page choice, the operator's sign-in, the
    /// dealer's manager settings and the client settings of the OAuth-protected services.
    /// </summary>
    public class AccountAssistantOptions
    {
        /// <summary>
        /// The key of the connector service's settings in OAuthApiKeyServiceSettings.
        /// </summary>
        public const string ConnectorServiceKey = "CONNECTOR";

        public AccountAssistantOptions()
        {
            OAuthApiKeyServiceSettings = new Dictionary<string, OAuthApiKeyServiceSettings>();
        }

        public bool HideIntroPages { get; set; }
        public OAuthInfo OAuthInfo { get; set; }
        public RpsManagerSettings RpsManagerSettings { get; set; }
        public Dictionary<string, OAuthApiKeyServiceSettings> OAuthApiKeyServiceSettings { get; set; }
        public string AzureActiveDirectoryUri { get; set; }
        public string Tenant { get; set; }
    }

    /// <summary>
    /// Client credentials of one service reached with an app-only token.
    /// </summary>
    public class OAuthApiKeyServiceSettings
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string ServiceIdentifier { get; set; }
        public Uri BaseUri { get; set; }
    }
}
