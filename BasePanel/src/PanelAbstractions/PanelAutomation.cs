using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// Represents an Automation Device and Passcode to pass back to APS
    /// to have APS "Remote Automate" the passed device.
    /// </summary>
    public class PanelAutomation
    {

        [JsonProperty("passcode")]
        public string Passcode;

        [JsonProperty("automationDevice")]
        [JsonConverter(typeof(EnumConverter<AutomationDevice>))]
        public AutomationDevice AutomationDevice;
    }
    /// <summary>
    /// Writes enums by name and reads them back by name, falling back to the member named "Unknown"
    /// for unmatched text.
    /// </summary>
    public class EnumConverter<TEnum> : JsonConverter where TEnum : struct, IConvertible
    {
        public override bool CanConvert(Type objectType)
            => typeof(TEnum).IsAssignableFrom(objectType);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // TryParse expects a case-sensitive string.
            var successfulParse = Enum
                .TryParse(reader.Value.ToString(), out TEnum result);

            if (successfulParse)
            {
                return result;
            }

            // If TEnum has no "Unknown" member, result is left at the enum's default value.
            Enum.TryParse("Unknown", out result); // Fall back on "default" value if necessary.
            return result;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            => writer.WriteValue(value.ToString());
    }
}
