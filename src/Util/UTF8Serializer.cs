/*
 * Converts objects to JSON text and UTF-8 bytes and back, using Json.NET. Serialize runs
 * SerializeToString and then encodes the text, and Deserialize decodes the bytes and then runs
 * DeserializeFromString.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Text;

namespace Brimerel.Agent.Service.Model.Util
{
    public static class UTF8Serializer
    {
        public static byte[] SerializeFromString(String str)
        {
            return Encoding.UTF8.GetBytes(str);
        }

        public static string SerializeToString(object obj)
        {
            if (obj == null)
                return null;

            JToken o;
            // Reference types go through JObject.FromObject, which throws for values that are not
            // JSON objects, such as a string or a list. Value types such as int take
            // JToken.FromObject.
            if (obj is ValueType)
                o = JToken.FromObject(obj);
            else
                o = JObject.FromObject(obj);
            return o.ToString();
        }

        public static byte[] Serialize(object obj)
        {
            if (obj == null)
                return null;

            return SerializeFromString(SerializeToString(obj));
        }

        public static string DeserializeToString(byte[] data)
        {
            return Encoding.UTF8.GetString(data, 0, data.Length);
        }

        public static T DeserializeFromString<T>(string str)
        {
            try
            {
                JToken o;
                // Mirrors the write side: a reference type must parse as a JSON object. So "[1,2]"
                // read as a List gives default, which is null, while "42" read as int gives 42.
                if (typeof(T).IsValueType)
                    o = JToken.Parse(str);
                else
                    o = JObject.Parse(str);

                return o.ToObject<T>();
            }
            catch
            {
                // Any parse or conversion failure becomes default(T), so a result of 0 or null
                // cannot be told apart from bad input.
                return default(T);
            }
        }

        public static T Deserialize<T>(byte[] data)
        {
            // Null bytes return default before decoding, since GetString would throw on null.
            if(data == null)
                return default(T);
            try
            {
                return DeserializeFromString<T>(DeserializeToString(data));
            }
            catch
            {
                return default(T);
            }
        }
    }
}
