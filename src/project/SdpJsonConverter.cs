/*
 * Holds a single JSON settings object used for both serializing and deserializing, so property
 * names and dates are mapped the same way in each direction.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace UcTokenWindowsForms
{
    public class SdpJsonConverter
    {
        public class SdpDefaultContractResolver : DefaultContractResolver
        {

            /// <summary>
            /// Each property name is passed through StringUtils.ToLowerCaseWithUnderscores to form
            /// its JSON key.
            /// </summary>
            protected override string ResolvePropertyName(string propertyName)
            {
                return StringUtils.ToLowerCaseWithUnderscores(propertyName);
            }
        }

        /// <summary>
        /// Dates are written with milliseconds and a UTC offset, so a written time ends in
        /// something like .123+08:00.
        /// </summary>
        private const string DefaultDateTimeFormat = "yyyy'-'MM'-'dd'T'HH':'mm':'ss.fffzzz";

        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings()
        {
            ContractResolver = new SdpDefaultContractResolver(),
            Converters = new JsonConverter[] { new IsoDateTimeConverter() { DateTimeFormat = DefaultDateTimeFormat } }
        };

        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.None, Settings);
        }

        public static T FromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, Settings);
        }

    }
}
