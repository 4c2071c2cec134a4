/*
 * Wraps Json.NET with one shared settings object used for every conversion. Dates are written as
 * "yyyy-MM-dd HH:mm:ss" and null properties are left out. SetPropertyIgnore swaps in a contract
 * resolver that drops properties chosen by a callback, and that rule applies to all later
 * serialization and deserialization.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Reflection;

namespace EvtaVia.Extern.Lib
{
    public class JsonPropertyIgnore : DefaultContractResolver
    {
        /// <summary>
        /// 参数1：类型 ， 参数2 ： 当前属性 ,
        /// </summary>
        public Func<Type , PropertyInfo, bool> IgnoreVerify;

        protected override System.Collections.Generic.IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            var props = base.CreateProperties(type, memberSerialization);
            if (IgnoreVerify == null)
            {
                return props;
            }
            // Walks backwards so RemoveAt does not shift the indices still to be visited.
            for (int i = props.Count - 1; i >= 0; i--)
            {
                var prop = props[i];
                // Looked up by the JSON name, so the callback receives null when a member is a
                // field or is renamed by an attribute.
                var propInfo = type.GetProperty(prop.PropertyName);
                if (IgnoreVerify(type, propInfo))
                {
                    props.RemoveAt(i);
                }
            }
            return props;
        }
        
    }

    /// <summary>
    /// Json操作辅助类
    /// </summary>
    public static class JsonHelper
    {
        readonly static JsonSerializerSettings JsonSettring;
        static JsonHelper()
        {
            JsonSettring = new JsonSerializerSettings();
            JsonSettring.DateFormatString = "yyyy-MM-dd HH:mm:ss";
            JsonSettring.NullValueHandling = NullValueHandling.Ignore;
        }

        /// <summary>
        /// 设置忽略属性
        /// </summary>
        /// <param name="IgnoreVerify">验证函数，返回 true ,忽略传递 属性</param>
        public static void SetPropertyIgnore(Func<Type, PropertyInfo, bool> IgnoreVerify)
        {
            // Replaces the whole shared resolver; the new instance starts with its own empty
            // contract cache, so the rule also applies to types already converted.
            JsonSettring.ContractResolver = new JsonPropertyIgnore() { IgnoreVerify = IgnoreVerify };
        }

        /// <summary>
        /// 转成Json字符串
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ToJson(object obj)
        {
            // A null object produces no text at all rather than the literal null.
            if (obj == null) return null;
            return JsonConvert.SerializeObject(obj, Newtonsoft.Json.Formatting.Indented, JsonSettring);
        }

        public static object JsonToObject(string data)
        {
            return JsonConvert.DeserializeObject(data, JsonSettring);
        }

        public static T JsonToObject<T>(string data)
        {
            return JsonConvert.DeserializeObject<T>(data, JsonSettring);
        }


    }
}
