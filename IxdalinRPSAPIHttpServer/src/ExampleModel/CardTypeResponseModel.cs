/*
 * Typed view of MessageInfoModel whose returnObject is a PanelWideCardType; the getter casts the
 * inherited ReturnObject and throws InvalidCastException on any other non-null type.
 */
using Newtonsoft.Json;
using Ixdalin.RPS.ServicesDef.Models;

namespace Ixdalin.RPS.APIHttpServer.ExampleModel
{
    public class CardTypeResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public PanelWideCardType ReturnObj
        {
            get
            {
                return (PanelWideCardType)(ReturnObject);
            }
            set
            {
                ReturnObject = value;
            }
        }
    }
}
