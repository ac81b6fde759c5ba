/*
 * Request bodies for updating, deleting and resetting panel users, each with a priority sent as
 * the enum name. The V1 update reuses the same JSON key for a list of V1 users.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Ixdalin.RPS.ServicesDef.Models {

     public class UpdateUserModel
    {
        [JsonProperty("panelUserList")]
        public List<PanelUserModel> PanelUserList;
        [JsonProperty("priority")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PriorityType Priority { get; set; }
    }

    public class UpdateUserModelV1 : UpdateUserModel
    {
        /// <summary>
        /// This new field hides the base list instead of replacing it, so code that holds the
        /// object as UpdateUserModel reads the base field, not this one.
        /// </summary>
        [JsonProperty("panelUserList")]
        public new List<PanelUserModelV1> PanelUserList;
    }

    public class DeleteUserModel
    {
        [JsonProperty("panelUserList")]
        public List<PanelUserBasicModel> PanelUserList;
        [JsonProperty("priority")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PriorityType Priority { get; set; }
    }

    public class DefaultUserModel
    {
        /// <summary>
        /// This enum has no StringEnumConverter, so it is written as its number.
        /// </summary>
        [JsonProperty("resetDefault")]
        public DeleteUsersActionType ResetDefault { get; set; }
        [JsonProperty("priority")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PriorityType Priority { get; set; }
    }
}
