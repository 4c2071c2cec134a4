using System;
using Newtonsoft.Json;

namespace EvtaVia.Helpers
{
    /// <summary>
    /// JSON text to and from objects (Newtonsoft.Json); times as yyyy-MM-dd HH:mm:ss.
    /// </summary>
    public static partial class JsonHelper
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            DateFormatString = "yyyy-MM-dd HH:mm:ss.FFFFFFF",
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj, Settings);
        }

        public static string Serialize(object obj)
        {
            return ToJson(obj);
        }

        public static T JsonToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json, Settings);
        }

        public static object JsonToObject(string json, Type type)
        {
            return JsonConvert.DeserializeObject(json, type, Settings);
        }

        /// <summary>
        /// Indented copy of a JSON text.
        /// </summary>
        public static string FormatJsonStr(string json)
        {
            return Newtonsoft.Json.Linq.JToken.Parse(json).ToString(Formatting.Indented);
        }
    }

    public static partial class GuidHelper
    {
        /// <summary>
        /// A new id: a GUID's 32 hex digits.
        /// </summary>
        public static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
