/*
 * Point profile record mapped to JSON. It holds bypass and reporting flags and the entry delay. It
 * also holds byte codes for the armed and disarmed responses to short, open and missing circuits,
 * plus string fields for the output response code, circuit style and point type.
 */
using BasePanel.Commands.RPS;
using Newtonsoft.Json;

namespace BasePanel.PanelAbstractions
{
    public class RPSPointProfile
    {
        [JsonProperty("profileIndex")]
        public int ProfileIndex { get; set; }

        [JsonProperty("bypassable")]
        public bool Bypassable { get; set; }

        [JsonProperty("bypassReportAtClose")]
        public bool BypassReportAtClose { get; set; }

        /// <summary>
        /// The JSON key is "bypassReportAtOccurence" as written in the attribute. Serialized data
        /// must use that exact key, whatever the property is named.
        /// </summary>
        [JsonProperty("bypassReportAtOccurence")]
        public bool BypassReportAtOccurrence { get; set; }

        [JsonProperty("entryDelay")]
        public int EntryDelay { get; set; }

        [JsonProperty("armedShortResponse")]
        public byte ArmedShortResponse { get; set; }

        [JsonProperty("armedOpenResponse")]
        public byte ArmedOpenResponse { get; set; }

        [JsonProperty("armedMissingResponse")]
        public byte ArmedMissingResponse { get; set; }

        [JsonProperty("disarmedShortResponse")]
        public byte DisarmedShortResponse { get; set; }

        [JsonProperty("disarmedOpenResponse")]
        public byte DisarmedOpenResponse { get; set; }

        /// <summary>
        /// This property name starts with a lowercase letter, unlike its siblings. Code must refer
        /// to it as disarmedMissingResponse, while JSON uses the attribute key.
        /// </summary>
        [JsonProperty("disarmedMissingResponse")]
        public byte disarmedMissingResponse { get; set; }

        [JsonProperty("outputResponseCode")]
        public string OutputResponseCode { get; set; }

        [JsonProperty("circuitStyle")]
        public string CircuitStyle { get; set; }

        [JsonProperty("pointType")]
        public string PointType { get; set; }
    }
}
