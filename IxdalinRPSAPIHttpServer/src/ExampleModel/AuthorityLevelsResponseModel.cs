/*
 * Typed view of MessageInfoModel whose returnObject is a list of RPSAuthorityLevel, serialized
 * under "returnObject" with Order 2.
 */
using BasePanel.PanelAbstractions;
using Newtonsoft.Json;
using Ixdalin.RPS.ServicesDef.Models;
using System.Collections.Generic;

namespace Ixdalin.RPS.APIHttpServer.ExampleModel
{
    public class AuthorityLevelsResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public List<RPSAuthorityLevel> ReturnObj
        {
            get
            {
                // This is a direct cast: null passes through, and any other type stored in
                // ReturnObject throws InvalidCastException.
                return (List<RPSAuthorityLevel>)(ReturnObject);
            }
            set
            {
                ReturnObject = value;
            }
        }
    }
}
