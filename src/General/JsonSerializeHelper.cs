/*
 * Wraps Newtonsoft.Json with one shared settings object that writes camelCase property names and
 * enums by name. Null or empty text deserializes to default(T), and a null object serializes to an
 * empty string, so a missing value round-trips as null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Brimerel.Agent.Service.Model.General
{
    public class JsonSerializeHelper
    {
        private static JsonSerializerSettings _settings;

        public static T Deserialize<T>(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return default(T);
            }

            return JsonConvert.DeserializeObject<T>(str, GetSettings());
        }

        public static string Serialize(object obj)
        {
            if (obj == null)
            {
                return string.Empty;
            }

            return JsonConvert.SerializeObject(obj, GetSettings());
        }

        private static JsonSerializerSettings GetSettings()
        {
            // Settings are built on the first call and reused afterwards, so every call shares the
            // same resolver and converter.
            if (_settings == null)
            {
                _settings = new JsonSerializerSettings
                {
                    ContractResolver = new CamelCasePropertyNamesContractResolver(),
                    Converters = { new StringEnumConverter() }
                };
            }

            return _settings;
        }
    }
}
