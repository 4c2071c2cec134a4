/*
 * Wraps Newtonsoft.Json with one shared settings object that writes dates as "yyyy-MM-dd HH:mm:ss"
 * and omits null values. ToJson(object) and both JsonToObject overloads use it. SetPropertyIgnore
 * installs a JsonPropertyIgnore resolver on those shared settings, so its predicate affects every
 * later call that uses them.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace EvtaVia.Win
{
    /// <summary>json 帮助类</summary>
    public static class JsonHelper
    {
        /// <summary>
        /// Shared by all callers; SetPropertyIgnore mutates it, so its effect is process-wide.
        /// </summary>
        static readonly JsonSerializerSettings JsonSettring;

        static JsonHelper()
        {
            JsonSettring = new JsonSerializerSettings
            {
                DateFormatString = "yyyy-MM-dd HH:mm:ss",
                NullValueHandling = NullValueHandling.Ignore
            };
        }
        /// <summary>设置实体忽略的属性</summary>
        public static void SetPropertyIgnore(Func<Type, PropertyInfo, bool> IgnoreVerify)
        {
            // Each call installs a new resolver, which also drops the per-type contracts the
            // previous resolver had cached.
            JsonSettring.ContractResolver = new JsonPropertyIgnore() { IgnoreVerify = IgnoreVerify };
        }

        /// <summary> 转成 Json 用于服务端接收</summary>
        public static string ToJson(object obj)
        {
            var json = JsonConvert.SerializeObject(obj, Formatting.Indented, JsonSettring);
            return json;
        }

        /// <summary> 转成 Json 用于服务端接收</summary>
        /// <param name="notNull">不序列化null值 </param>
        public static string ToJson(object obj, bool notNull)
        {
            JsonSerializerSettings setting = new JsonSerializerSettings
            {
                DateFormatString = "yyyy-MM-dd HH:mm:ss",
            };
            // Nulls are omitted only when notNull is true; with false they are written as null.
            // This overload never uses the SetPropertyIgnore resolver.
            if (notNull)
            {
                setting.NullValueHandling = NullValueHandling.Ignore;
            }

            var json = JsonConvert.SerializeObject(obj, Formatting.Indented, setting);
            return json;
        }

        /// <summary>json 字符串转对象</summary>
        public static object JsonToObject(string data) => JsonConvert.DeserializeObject(data, JsonSettring);

        /// <summary>json 字符串转对象</summary>
        public static T JsonToObject<T>(string data) => JsonConvert.DeserializeObject<T>(data, JsonSettring);

        /// <summary>格式化 json 字符串</summary>
        public static string FormatJsonStr(string data)
        {
            try
            {
                // Parsed without the shared settings, so strings that look like dates become
                // DateTime values and are written back in the fixed format below, and null values
                // are dropped on output.
                var obj = JsonConvert.DeserializeObject(data);

                string formattedJson = JsonConvert.SerializeObject(obj, Formatting.Indented, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    DateFormatString = "yyyy-MM-dd HH:mm:ss",
                });

                return formattedJson;
            }
            catch (Exception ex)
            {
                Console.WriteLine("格式化 JSON 失败：" + ex.Message);
                return data; // 格式化失败则原样返回
            }
        }

    }

    /// <summary>
    /// Removes every property for which IgnoreVerify returns true; DefaultContractResolver caches
    /// the contract per type, so the predicate runs once per type for a given resolver instance.
    /// </summary>
    class JsonPropertyIgnore : DefaultContractResolver
    {
        public Func<Type, PropertyInfo, bool> IgnoreVerify;
        protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            var list = base.CreateProperties(type, memberSerialization);
            if (IgnoreVerify == null) return list;
            // Walks backward so RemoveAt does not shift entries that are not yet visited.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                var item = list[i];
                // Looks up by the JSON property name; if that differs from the CLR name or the
                // member is a field, GetProperty returns null and the predicate receives null.
                var pi = type.GetProperty(item.PropertyName);
                if (IgnoreVerify(type, pi))
                {
                    list.RemoveAt(i);
                }
            }
            return list;
        }
    }
}
