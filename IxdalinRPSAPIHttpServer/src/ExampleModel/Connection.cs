/*
 * Declares typed Swagger response wrappers for connectivity and VPN endpoints, each hiding the
 * base ReturnObject with a ReturnObj property serialized as "returnObject" at order 2 whose getter
 * casts the stored object and whose setter writes it back.
 */
using Ixdalin.RPS.ServicesDef.Models;
using Newtonsoft.Json;
using Swashbuckle.Examples;
using System.Collections.Generic;

namespace Ixdalin.RPS.APIHttpServer.ExampleModel
{
    /// <summary>
    /// List and single forms share the ConnectivityExt element type; only the list cast accepts a
    /// List.
    /// </summary>
    public class ConnectivitiesGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new List<ConnectivityExt> ReturnObj
        {
            get { return (List<ConnectivityExt>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    public class ConnectivityGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new ConnectivityExt ReturnObj
        {
            get { return (ConnectivityExt)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// The default-connection payload is a ConnectionDefault, not a ConnectivityExt, so it gets its
    /// own wrapper.
    /// </summary>
    public class ConnectivityDefaultGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new ConnectionDefault ReturnObj
        {
            get { return (ConnectionDefault)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// VPN connections come back as RPS_VPNConnection, either as a list here or a single item
    /// below.
    /// </summary>
    public class VPNsGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new List<RPS_VPNConnection> ReturnObj
        {
            get { return (List<RPS_VPNConnection>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    public class VPNGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new RPS_VPNConnection ReturnObj
        {
            get { return (RPS_VPNConnection)ReturnObject; }
            set { ReturnObject = value; }
        }
    }
}
