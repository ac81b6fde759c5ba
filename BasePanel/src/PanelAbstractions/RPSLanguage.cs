using Newtonsoft.Json;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// Represents the languages available to the panel
    /// </summary>
    public class RPSLanguage
    {
        /// <summary>
        /// Both names map straight to the JSON keys as written.
        /// </summary>
        [JsonProperty("firstLanguage")]
        public string FirstLanguage;

        [JsonProperty("secondLanguage")]
        public string SecondLanguage;
    }
}
