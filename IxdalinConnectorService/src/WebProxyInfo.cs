namespace Ixdalin.ConnectorService
{
    public class WebProxyInfo
    {
        public bool UseProxy { get; set; }

        public string ProxyUri { get; set; }

        public int? ProxyPort { get; set; }

        public bool UseProxyDefaultCredentials { get; set; }

        public string OperatorSpecificUsername { get; set; }

        public string OperatorSpecificPassword { get; set; }

        public string OperatorSpecificDomain { get; set; }
    }
}
