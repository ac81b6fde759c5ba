namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// Point profile as exchanged with JSON; each property maps to the camel-case key in its
    /// attribute.
    /// </summary>
    public class RPSPointProfile
    {
        [Newtonsoft.Json.JsonProperty("profileIndex")]
        public int ProfileIndex { get; set; }

        [Newtonsoft.Json.JsonProperty("bypassable")]
        public bool Bypassable { get; set; }
        
        [Newtonsoft.Json.JsonProperty("bypassReportAtClose")]
        public bool BypassReportAtClose { get; set; }

        /// <summary>
        /// The JSON key spells "Occurence" as written; renaming it changes the wire format.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bypassReportAtOccurence")]
        public bool BypassReportAtOccurrence { get; set; }

        [Newtonsoft.Json.JsonProperty("entryDelay")]
        public int EntryDelay { get; set; }

        /*********  Armed/Disarmed Reponses    ***********/
        [Newtonsoft.Json.JsonProperty("armedShortResponse")]
        public byte ArmedShortResponse { get; set; }

        [Newtonsoft.Json.JsonProperty("armedOpenResponse")]
        public byte ArmedOpenResponse { get; set; }

        [Newtonsoft.Json.JsonProperty("armedMissingResponse")]
        public byte ArmedMissingResponse { get; set; }


        [Newtonsoft.Json.JsonProperty("disarmedShortResponse")]
        public byte DisarmedShortResponse { get; set; }

        [Newtonsoft.Json.JsonProperty("disarmedOpenResponse")]
        public byte DisarmedOpenResponse { get; set; }

        /// <summary>
        /// Lower-case property name, but the JSON key matches its siblings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("disarmedMissingResponse")]
        public byte disarmedMissingResponse { get; set; }

        [Newtonsoft.Json.JsonProperty("outputResponseCode")]
        public string OutputResponseCode { get; set; }  

        [Newtonsoft.Json.JsonProperty("circuitStyle")]
        public string CircuitStyle { get; set; }

        [Newtonsoft.Json.JsonProperty("pointType")]
        public string PointType { get; set; }
    }
}
