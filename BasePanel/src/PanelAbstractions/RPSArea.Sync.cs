/*
 * Area record mapped to camel-case JSON keys. Exit delay and force-arm bypass maximum default to
 * zero, and the name is null until set.
 */
using Newtonsoft.Json;

namespace BasePanel.PanelAbstractions
{
    public class RPSArea
    {
        [JsonProperty("areaNum")]
        public int AreaNum;

        [JsonProperty("areaNameText")]
        public string AreaNameText;

        [JsonProperty("exitDelay")]
        public int ExitDelay = 0;

        [JsonProperty("forceArmBypassMax")]
        public int ForceArmBypassMax = 0;

        public RPSArea()
        {
        }
    }
}
