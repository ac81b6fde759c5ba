/*
 * Plain data shapes for JSON exchange of panel properties: capacity limits, the panel-wide card
 * type, IP address and port, and cellular and cloud details. Newtonsoft attributes set the key
 * names and their order, and enums travel as their names. The port goes through NumberConvert, so
 * it is written as a string and can be read from either a number or a string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using BasePanel;
using BasePanel.PanelAbstractions;
using BasePanel.Enums;
using System;

namespace Ixdalin.RPS.ServicesDef.Models {
    public class PanelCapability {
        [JsonProperty("maxUser", Order = 0)]
        public int MaxUser;
        [JsonProperty("maxArea", Order = 1)]
        public int MaxArea;
        [JsonProperty("maxPoint", Order = 2)]
        public int MaxPoint;
        [JsonProperty("maxPointProfile", Order = 3)]
        public int MaxPointProfile;
        [JsonProperty("maxUserGroup", Order = 4)]
        public int MaxUserGroup;
    }

    public class PanelWideCardType
    {
        [JsonProperty("cardType")]
        [JsonConverter(typeof(StringEnumConverter))]
        public BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes CardType;
    }

    public class PanelIPModel
    {
        [JsonProperty("address")]
        public string IPAddress;
        [JsonProperty("port")]
        [JsonConverter (typeof (NumberConvert))]
        public int Port;
    }

    public class CellularInfoModel
    {
        [JsonProperty("description")]
        public string Description;
        [JsonProperty("meid")]
        public string MEID;
        /// <summary>
        /// These two fields have no JsonProperty, so their keys are CellNumber and UseVPN as
        /// declared.
        /// </summary>
        public string CellNumber;
        public bool UseVPN;
        [JsonProperty("ip")]
        public PanelIPModel IP;
    }

    public class CloudInfoModel
    {
        [JsonProperty("cloudId")]
        public string CloudID;
    }
    public class NumberConvert : JsonConverter
    {
        public override bool CanConvert(System.Type objectType)
        {
            return typeof(int).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            int i;

            // The converter parses the token's text, so a number token and a string token both
            // work; text such as "80a" fails the parse and raises ArgumentOutOfRangeException.
            if (int.TryParse(reader.Value.ToString(), out i))
            { return i; }

            throw new System.ArgumentOutOfRangeException("Can't convert to integer");
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value.ToString());
        }
    }
}
