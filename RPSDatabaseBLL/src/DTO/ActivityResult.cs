/*
 * Holds one activity entry: its panel, category, operator, account and free-text details. Each
 * JSON name matches its property exactly, so Newtonsoft.Json keeps these casings. createDate is
 * nullable, so an entry without a date serializes as null.
 */
using System;
using Newtonsoft.Json;

namespace RPSDatabase.BLL.DTO
{
    public class ActivityResult
    {
        [JsonProperty("activityGUID")]
        public string activityGUID { get; set; }
        [JsonProperty("panelGUID")]
        public string panelGUID { get; set; }
        [JsonProperty("panelName")]
        public string panelName { get; set; }
        [JsonProperty("panelType")]
        public string panelType { get; set; }
        [JsonProperty("createDate")]
        public DateTime? createDate { get; set; }
        [JsonProperty("category")]
        public string category { get; set; }
        [JsonProperty("operatorUser")]
        public string operatorUser { get; set; }
        [JsonProperty("accountNum")]
        public string accountNum { get; set; }
        [JsonProperty("details")]
        public string details { get; set; }
    }
}
