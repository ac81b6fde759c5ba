/*
 * Declares typed Swagger response wrappers for operator, panel, capability, version and
 * environment endpoints. Each extends MessageInfoModel and hides ReturnObject with a ReturnObj
 * property emitted as "returnObject" at order 2; the getter casts the stored object, so a null
 * passes through and a value of another type throws, and the setter writes the value back into the
 * base.
 */
using Ixdalin.RPS.ServicesDef.Models;
using Newtonsoft.Json;
using RPSDatabase.BLL.DTO;
using Swashbuckle.Examples;
using System.Collections.Generic;

namespace Ixdalin.RPS.APIHttpServer.ExampleModel
{
    /// <summary>
    /// Operator responses expose the database DTO type directly, as a list here and as one item
    /// below.
    /// </summary>
    public class OperatorsGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new List<OperatorDTO> ReturnObj
        {
            get { return (List<OperatorDTO>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    public class OperatorGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new OperatorDTO ReturnObj
        {
            get { return (OperatorDTO)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// Panels are also returned as database DTOs, in list and single form.
    /// </summary>
    public class PanelsGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new List<PanelDTO> ReturnObj
        {
            get { return (List<PanelDTO>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    public class PanelGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new PanelDTO ReturnObj
        {
            get { return (PanelDTO)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// Capability data uses its own PanelCapability type instead of the panel DTO.
    /// </summary>
    public class PanelCapabilityGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new PanelCapability ReturnObj
        {
            get { return (PanelCapability)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    /// <summary>
    /// Version and environment responses each carry one object, VersionInfo and EnvironmentVersion
    /// respectively, with no list form.
    /// </summary>
    public class VersionResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new VersionInfo ReturnObj
        {
            get { return (VersionInfo)ReturnObject; }
            set { ReturnObject = value; }
        }
    }

    public class EnvironmentResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new EnvironmentVersion ReturnObj
        {
            get { return (EnvironmentVersion)ReturnObject; }
            set { ReturnObject = value; }
        }
    }
}
