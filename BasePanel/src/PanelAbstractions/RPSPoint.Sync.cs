/*
 * Point record mapped to JSON: point number, area number, profile index and first-language text.
 * The numeric fields default to zero and the text defaults to null.
 */
using BasePanel.Commands.RPS;
using BasePanel.Enums;
using BasePanel.Utils;
using Newtonsoft.Json;
using PIFParameterValidator;

namespace BasePanel.PanelAbstractions
{
    public class RPSPoint
    {
        [JsonProperty("pointNumber")]
        public int PointNum { get; set; } = 0;

        [JsonProperty("areaNumber")]
        public byte AreaNum { get; set; } = 0;

        [JsonProperty("profileIndex")]
        public byte PointIndexCode { get; set; } = 0;

        [JsonProperty("pointText")]
        public string PointTextFirstLanguage { get; set; }
    }
}
