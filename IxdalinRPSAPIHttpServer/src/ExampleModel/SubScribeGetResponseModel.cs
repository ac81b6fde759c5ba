/*
 * Typed view of MessageInfoModel whose returnObject is a List of SubscriberInfo; the getter casts
 * the inherited ReturnObject, so a non-null value of another type throws InvalidCastException.
 */
using BasePanel.PanelAbstractions;
using Newtonsoft.Json;
using Ixdalin.RPS.ServicesDef.Models;
using System.Collections.Generic;

namespace Ixdalin.RPS.APIHttpServer.ExampleModel
{
    public class SubscribeGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public List<SubscriberInfo> ReturnObj
        {
            get
            {
                return (List<SubscriberInfo>)(ReturnObject);
            }
            set
            {
                ReturnObject = value;
            }
        }
    }
}
