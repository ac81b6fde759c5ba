/*
 * Typed view of MessageInfoModel for an RPSSupportedLang result, serialized as "returnObject"; the
 * getter casts ReturnObject, so a value of another type throws on read.
 */
using BasePanel.PanelAbstractions;
using Newtonsoft.Json;
using Ixdalin.RPS.ServicesDef.Models;

namespace Ixdalin.RPS.APIHttpServer.ExampleModel
{
    public class LanguageSupportedResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public RPSSupportedLang ReturnObj
        {
            get
            {
                return (RPSSupportedLang)(ReturnObject);
            }
            set
            {
                ReturnObject = value;
            }
        }
    }
}
