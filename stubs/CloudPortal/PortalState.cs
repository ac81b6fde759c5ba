// Stand-in for the remote cloud portal: what it holds. Dealer accounts, OAuth clients, panels that
// have reached the cloud, free remote-connect licences and the customer tokens it has issued.
using System;
using System.Collections.Generic;

namespace CloudPortal
{
    public class PortalState
    {
        public readonly object Lock = new object();

        /// <summary>Dealer e-mail and password, checked by HTTP Basic on every CBS call.</summary>
        public Dictionary<string, string> Accounts { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>OAuth client id and secret for the client-credentials grant.</summary>
        public Dictionary<string, string> Clients { get; } = new Dictionary<string, string>();

        public Dictionary<string, CloudPanel> Panels { get; } = new Dictionary<string, CloudPanel>();

        /// <summary>Remote-connect licences left; an activation takes one. None unless given.</summary>
        public int FreeLicenses { get; set; }

        public Dictionary<string, SimpleToken> SimpleTokens { get; } = new Dictionary<string, SimpleToken>();
    }

    public class CloudPanel
    {
        public string CloudId { get; set; }
        /// <summary>The dealer account that claimed the panel with its first update; null until then.</summary>
        public string Owner { get; set; }
        public string FriendlyName { get; set; }
        public string AccountNumber { get; set; }
        public string Destination { get; set; }
        public bool Connected { get; set; } = true;
        public string PanelIp { get; set; } = "127.0.0.1";
        public bool Activated { get; set; }
        public bool AutoRenew { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string Token { get; set; }
        public string CallbackIp { get; set; }
        public int CallbackPort { get; set; }
    }

    public class SimpleToken
    {
        public DateTime Expires { get; set; }
        public Newtonsoft.Json.Linq.JObject Payload { get; set; }
    }
}
