/*
 * Typed view of MessageInfoModel for an RPSLanguage result; the setter writes the inherited
 * ReturnObject, so ReturnObj and ReturnObject always hold the same value.
 */
using BasePanel.PanelAbstractions;
using Newtonsoft.Json;
using Ixdalin.RPS.ServicesDef.Models;

namespace Ixdalin.RPS.APIHttpServer.ExampleModel
{
    public class LanguageSettingResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public RPSLanguage ReturnObj
        {
            get
            {
                return (RPSLanguage)(ReturnObject);
            }
            set
            {
                ReturnObject = value;
            }
        }
    }
}
