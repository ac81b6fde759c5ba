using Newtonsoft.Json;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// AuthorityLevel model for the BasePanel
    /// </summary>
    public class RPSAuthorityLevel
    {
        /// <summary>
        /// Only the first-language name is mapped, under "levelName".
        /// </summary>
        [JsonProperty("levelNum")]
        public int LevelNum;

        [JsonProperty("levelName")]
        public string LevelNameFirstLanguage;
    }
}
