using Newtonsoft.Json;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// Class for specifying detailed information about a Ixdalin
    /// panel point.
    /// </summary>
    public class RPSPointDetail : RPSPoint
    {
        /// <summary>
        /// The Id Source of the RPS Point
        /// </summary>
        [JsonProperty("pointSource", Order = 4)]
        public int PointSource;

        /// <summary>
        /// The Second Language Text of the RPS Point
        /// </summary>
        [JsonProperty("pointSecondText", Order = 5)]
        public string PointTextSecondLanguage { get; set; }

        /// <summary>
        /// The Description of the RPS Point
        /// </summary>
        [JsonProperty("description", Order = 6)]
        public string Description { get; set; }

        [JsonProperty("debounce", Order = 7)]
        public int Debounce { get; set; }

        [JsonProperty("outputNumber", Order = 8)]
        public int OutputIndex { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RPSPointDetail"/> class.
        /// Initializes the class to derive from the base class RPSPoint.
        /// </summary>
        public RPSPointDetail() 
        {
        }
    }
}
