using Newtonsoft.Json;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// Represents an 1xRP's "AreaMini" BelongsTo the panel. (various areas belong to a panel)
    /// </summary>
    public class RPSArea
    {
        /// <summary>
        /// Order fixes the JSON key order; RPSAreaDetail continues it from 4.
        /// </summary>
        [JsonProperty("areaNum", Order = 0)]
        public int AreaNum;

        [JsonProperty("areaNameText", Order = 1)]
        public string AreaNameText;

        [JsonProperty("exitDelay", Order = 2)]
        public int ExitDelay;

        [JsonProperty("forceArmBypassMax", Order = 3)]
        public int ForceArmBypassMax;
    }

    /// <summary>
    /// Represents an 1xRP's "AreaDetail" BelongsTo the panel. (various areas belong to a panel)
    /// </summary>
    public class RPSAreaDetail : RPSArea
    {
        [JsonProperty("areaOn", Order = 4)]
        public bool AreaOn;
    }
}
