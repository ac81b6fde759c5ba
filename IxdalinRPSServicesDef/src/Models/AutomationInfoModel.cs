/*
 * Put request that carries one PanelAutomation under "automation" alongside the inherited
 * priority.
 */
using BasePanel.PanelAbstractions;
using Newtonsoft.Json;

namespace Ixdalin.RPS.ServicesDef.Models
{
    public class AutomationInfoModel : BasePutModel<PanelAutomation>
    {
        [JsonProperty("automation")]
        public PanelAutomation AutomationDevice;
    }
}
