using Newtonsoft.Json;

namespace BasePanel.PanelAbstractions
{
    public class RPSPoint
    {
        [JsonProperty("pointNumber", Order = 0)]
        public int PointNum { get; set; }

        /// <summary>
        /// Area and profile index are bytes, so values above 255 cannot be held.
        /// </summary>
        [JsonProperty("areaNumber", Order = 1)]
        public byte AreaNum { get; set; }

        /// <summary>
        /// Serialized as "profileIndex" despite the property name.
        /// </summary>
        [JsonProperty("profileIndex", Order = 2)]
        public byte PointIndexCode { get; set; }

        [JsonProperty("pointText", Order = 3)]
        public string PointTextFirstLanguage { get; set; }

        [JsonProperty("pointOutput", Order = 4)]
        public int PointOutput { get; set; }

        [JsonProperty("pointRfid", Order = 5)]
        public int RfidPoint { get; set; }

        [JsonProperty("pointSource", Order = 6)]
        public string PointSource { get; set; }
    }
}
