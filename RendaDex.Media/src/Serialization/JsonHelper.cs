/*
 * Thin wrappers over Newtonsoft.Json: serialize any object to compact or indented JSON, or parse
 * JSON text into the requested type.
 */
using Newtonsoft.Json;

namespace RendaDex.Media.Serialization
{
    public static class JsonHelper
    {
        public static string SerializeObject(object value, bool indented)
        {
            return JsonConvert.SerializeObject(value, indented ? Formatting.Indented : Formatting.None);
        }

        public static T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value);
        }
    }
}
