// Stand-in for Swashbuckle's SchemaRegistry (Swashbuckle.Core, not served): JSON schemas of the types an API reads
// and writes, named in the document's "definitions" and built from the JSON contracts the formatter serializes by.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Swashbuckle.Swagger
{
    public class SchemaRegistry
    {
        private readonly IContractResolver resolver;
        private readonly Dictionary<Type, string> names = new Dictionary<Type, string>();

        public SchemaRegistry(JsonSerializerSettings settings)
        {
            resolver = settings?.ContractResolver ?? new DefaultContractResolver();
        }

        public IDictionary<string, JObject> Definitions { get; } = new SortedDictionary<string, JObject>(StringComparer.Ordinal);

        /// <summary>The schema of a type: inline for simple types and lists, a $ref to a definition for objects.</summary>
        public JObject GetOrRegister(Type type) => Schema(type, null);

        /// <summary>The definition a $ref from GetOrRegister points at, or null.</summary>
        public JObject DefinitionOf(Type type)
        {
            string name;
            return names.TryGetValue(Nullable.GetUnderlyingType(type) ?? type, out name) ? Definitions[name] : null;
        }

        private JObject Schema(Type type, JsonConverter converter)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(object)) return new JObject { ["type"] = "object" };
            var contract = resolver.ResolveContract(type);
            if (type.IsEnum)
            {
                if (converter is StringEnumConverter || contract.Converter is StringEnumConverter)
                    return new JObject { ["type"] = "string", ["enum"] = new JArray(Enum.GetNames(type)) };
                var values = Enum.GetValues(type).Cast<object>().Select(v => Convert.ToInt64(v)).Distinct();
                return new JObject { ["type"] = "integer", ["format"] = "int32", ["enum"] = new JArray(values) };
            }
            if (contract is JsonPrimitiveContract || contract is JsonStringContract) return Primitive(type);
            if (contract is JsonDictionaryContract dictionary)
                return new JObject { ["type"] = "object", ["additionalProperties"] = Schema(dictionary.DictionaryValueType ?? typeof(object), null) };
            if (contract is JsonArrayContract array)
                return new JObject { ["type"] = "array", ["items"] = Schema(array.CollectionItemType ?? typeof(object), null) };
            if (contract is JsonObjectContract obj) return Reference(type, obj);
            return new JObject { ["type"] = "object" };
        }

        private JObject Reference(Type type, JsonObjectContract contract)
        {
            string name;
            if (!names.TryGetValue(type, out name))
            {
                name = NameOf(type);
                for (int i = 2; Definitions.ContainsKey(name); i++) name = NameOf(type) + i;
                names[type] = name;
                var properties = new JObject();
                Definitions[name] = new JObject { ["type"] = "object", ["properties"] = properties };
                foreach (var property in contract.Properties.Where(p => !p.Ignored && p.Readable))
                    properties[property.PropertyName] = Schema(property.PropertyType, property.Converter);
            }
            return new JObject { ["$ref"] = "#/definitions/" + name };
        }

        private static string NameOf(Type type)
        {
            if (!type.IsGenericType) return type.Name;
            return type.Name.Substring(0, type.Name.IndexOf('`')) + "[" + string.Join(",", type.GetGenericArguments().Select(NameOf)) + "]";
        }

        /// <summary>Type and format of a value that travels as one JSON token (also used for path and query values).</summary>
        public static JObject Primitive(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return new JObject { ["type"] = "boolean" };
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                    return new JObject { ["type"] = "integer", ["format"] = "int32" };
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                    return new JObject { ["type"] = "integer", ["format"] = "int64" };
                case TypeCode.Single: return new JObject { ["type"] = "number", ["format"] = "float" };
                case TypeCode.Double: case TypeCode.Decimal: return new JObject { ["type"] = "number", ["format"] = "double" };
                case TypeCode.DateTime: return new JObject { ["type"] = "string", ["format"] = "date-time" };
            }
            if (type == typeof(byte[])) return new JObject { ["type"] = "string", ["format"] = "byte" };
            if (type.IsEnum) return new JObject { ["type"] = "string", ["enum"] = new JArray(Enum.GetNames(type)) };
            return new JObject { ["type"] = "string" };
        }
    }
}
