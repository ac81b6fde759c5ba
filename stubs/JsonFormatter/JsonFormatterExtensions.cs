// Stand-in for Peribyte.JsonFormatter (not served): indents a JSON text for a log line.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Peribyte.JsonFormatter
{
    public static class JsonFormatterExtensions
    {
        /// <summary>
        /// The JSON text indented; a text that is not JSON comes back as it was.
        /// </summary>
        public static string ToPrettyJson(this string json)
        {
            try
            {
                return JToken.Parse(json).ToString(Formatting.Indented);
            }
            catch (JsonReaderException)
            {
                return json;
            }
        }
    }
}
