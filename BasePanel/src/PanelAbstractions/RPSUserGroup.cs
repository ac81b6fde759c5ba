using Newtonsoft.Json;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// UserGroup model for the BasePanel - As defined/used by RPS
    /// </summary>
    public class RPSUserGroup
    {
        [JsonProperty("userGroupNum")]
        public int UserGroupNum;

        [JsonProperty("userGroupName")]
        public string UserGroupName;
    }
}
