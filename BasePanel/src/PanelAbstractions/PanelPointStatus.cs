using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// Represents a point from the Panel.  This object is used to return point Status back to APS
    /// </summary>
    public class PanelPointStatus
    {
        [JsonProperty("pointId")]
        public int PointIndex;

        [JsonProperty("pointText")]
        public string PointText;

        /// <summary>
        /// JsonIgnore keeps AreaNumber out of the JSON, so the property name has no effect.
        /// </summary>
        [JsonProperty("areaNumber"), JsonIgnore]
        public int AreaNumber;

        [JsonProperty("pointProfileId")]
        public int PointProfileId;

        [JsonProperty("status")]
        [JsonConverter(typeof(BasePanel.Utils.DeclaredNameEnumConverter))]
        public CircuitStatus Status;

        /// <summary>
        /// Unlike the other keys, this one starts with a capital letter.
        /// </summary>
        [JsonProperty("Bypassable")]
        public bool Bypassable;

        [JsonProperty("bypassed")]
        public bool Bypassed;

        [JsonProperty("serviceBypass")]
        public bool ServiceBypass;

    }
}
