using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BasePanel.Utils
{
    /// <summary>
    /// Writes an enum value under the first name declared for it. Values that also stand under
    /// other names (the names other parts of the program use) keep their own name that way.
    /// </summary>
    public class DeclaredNameEnumConverter : StringEnumConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }
            writer.WriteValue(DeclaredName((Enum)value));
        }

        /// <summary>
        /// The first declared name of the value, or its ToString when no member has it.
        /// </summary>
        public static string DeclaredName(Enum value)
        {
            foreach (FieldInfo field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.GetValue(null).Equals(value))
                {
                    return field.Name;
                }
            }
            return value.ToString();
        }
    }
}
