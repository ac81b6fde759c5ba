using ServiceStack;

namespace RpsConfigurationServices.CbsServiceModel
{
    // Requests of the cloud portal's REST API under {ApiBaseUri}/rest/intrusion.

    [Route("/v1/user_evaluator", "GET")]
    public class UserEvaluatorGet : IReturnVoid
    {
    }

    [Route("/v1/panels/{PanelId}", "GET")]
    public class PanelGet : IReturn<PanelGetResponse>
    {
        public string PanelId { get; set; }
    }

    public class PanelGetResponse
    {
        public string CloudId { get; set; }
        public string FriendlyName { get; set; }
        public string AccountNumber { get; set; }
        public string Destination { get; set; }
        public bool Connected { get; set; }
    }

    [Route("/v1/panels/{PanelId}", "PUT")]
    public class PanelPut : IReturnVoid
    {
        public string PanelId { get; set; }
        public string FriendlyName { get; set; }
        public string AccountNumber { get; set; }
        public string Destination { get; set; }
    }

    [Route("/v1/panels/{PanelId}/activate", "POST")]
    public class PanelActivatePost : IReturnVoid
    {
        public string PanelId { get; set; }
        public string ServiceName { get; set; }
        public bool AutoRenew { get; set; }
    }

    [Route("/v1/panels/{PanelId}/token", "POST")]
    public class PanelTokenPost : IReturn<PanelTokenResponse>
    {
        public string PanelId { get; set; }
    }

    public class PanelTokenResponse
    {
        public string Token { get; set; }
    }

    [Route("/v1/panels/{PanelId}/connections", "POST")]
    public class PanelConnectionGet : IReturnVoid
    {
        public string PanelId { get; set; }
        public string RelayProtocol { get; set; }
    }
}
