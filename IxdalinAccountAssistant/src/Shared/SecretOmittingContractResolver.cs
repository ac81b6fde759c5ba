using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Ixdalin.AccountAssistant.Shared
{
    /// <summary>
    /// Leaves out of the JSON every property whose name looks like it holds a secret, so options
    /// can be logged.
    /// </summary>
    public class SecretOmittingContractResolver : DefaultContractResolver
    {
        private static readonly string[] SecretWords = { "secret", "password", "token", "key" };

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);
            if (SecretWords.Any(w => property.PropertyName.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0))
            {
                property.ShouldSerialize = _ => false;
            }
            return property;
        }
    }
}
