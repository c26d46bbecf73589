/*
 * Converts between JSON text and plain .NET values using Newtonsoft.Json. Deserialize parses the
 * whole text into a token tree. ToObject then walks that tree recursively: objects become
 * dictionaries, arrays become lists, and everything else becomes the wrapped primitive.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Utils
{
    /// <summary>
    /// SDK回调用的json：对象解析成Dictionary&lt;string, object&gt;，数组解析成List&lt;object&gt;，
    /// 其余为基本类型；解析失败返回null
    /// </summary>
    public static class Json
    {
        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static object Deserialize(string json)
        {
            // Null or empty input returns null without logging.
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            try
            {
                // Parse errors derive from JsonException, so they are logged and null is returned.
                return ToObject(JToken.Parse(json));
            }
            catch (JsonException e)
            {
                Debuger.LogError("Json.Deserialize: " + e.Message);
                return null;
            }
        }

        private static object ToObject(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    Dictionary<string, object> dic = new Dictionary<string, object>();
                    foreach (JProperty property in ((JObject)token).Properties())
                    {
                        // Each nested value is converted before it is stored, so no JToken is left
                        // at any depth of the result.
                        dic[property.Name] = ToObject(property.Value);
                    }
                    return dic;
                case JTokenType.Array:
                    List<object> list = new List<object>();
                    foreach (JToken item in (JArray)token)
                    {
                        list.Add(ToObject(item));
                    }
                    return list;
                default:
                    // Leaves come back as the JValue's raw value: JSON null becomes null, integers
                    // usually become long, and decimals become double.
                    return ((JValue)token).Value;
            }
        }
    }
}
