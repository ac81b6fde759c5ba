using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Linq;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// Represents an area from the Panel.  This object is used to populate panel area descriptions
    /// in the event viewer if one isn't found to match an event passed in from APS.
    /// </summary>
    public class PanelAreaStatus
    {
        [JsonProperty("areaId")]
        public int AreaId;

        [JsonProperty("areaName")]
        public string AreaName;

        [JsonProperty("state")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ArmingState State;

        [JsonProperty("trouble")]
        public bool Trouble;

        /// <summary>
        /// A null list leaves the "points" key out entirely rather than writing null.
        /// </summary>
        [JsonProperty("points", NullValueHandling = NullValueHandling.Ignore)]
        public List<PanelPointStatus> Points;

    }
}
