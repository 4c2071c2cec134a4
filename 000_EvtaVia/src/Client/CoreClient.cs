using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using Newtonsoft.Json;

// Members of the core that the Windows Forms client (006) calls and the core's own files lack.
namespace EvtaVia
{
    public partial class ArgPageData
    {
        /// <summary>
        /// AdSearchList starts empty, so the advanced search dialog can fill it.
        /// </summary>
        public ArgPageData()
        {
            AdSearchList = new List<AdSearchDetail>();
        }

        /// <summary>
        /// Set by a search's OnSearchBefore to skip that query (the list is then emptied).
        /// </summary>
        [JsonIgnore]
        public bool IsCancelQuery { get; set; }

        /// <summary>
        /// Drops the advanced search conditions.
        /// </summary>
        public void ClearADList()
        {
            AdSearchList?.Clear();
        }
    }

    /// <summary>
    /// Arguments of a plug-in action: Type names the action, Data carries its values.
    /// </summary>
    public class ComActionArgs
    {
        public int Type { get; set; }
        public DictExtend Data { get; set; }
    }

    /// <summary>
    /// A plug-in object (named in the settings) that runs actions by type.
    /// </summary>
    public interface IComAction
    {
        ApiResult Execute(ComActionArgs arg);
    }
}

namespace EvtaVia.Extend
{
    public static partial class StringExtend
    {
        /// <summary>
        /// The text parses as a JSON object or array.
        /// </summary>
        public static bool IsJson(this string str)
        {
            if (str.IsEmpty()) return false;
            var s = str.Trim();
            if (!(s.StartsWith("{") && s.EndsWith("}")) && !(s.StartsWith("[") && s.EndsWith("]"))) return false;
            try
            {
                Newtonsoft.Json.Linq.JToken.Parse(s);
                return true;
            }
            catch (JsonException)
            {
                return false;
            }
        }

        /// <summary>
        /// The enum member named by the text (ignoring case); false and the default when none.
        /// </summary>
        public static bool StringToEnum<T>(this string str, out T value)
        {
            return EnumHelper.StringToEnum(str, out value);
        }

        /// <summary>
        /// The text as a time in the given format; DateTime.MinValue when it does not parse.
        /// </summary>
        public static DateTime ToDateTime(this string str, string format)
        {
            if (DateTime.TryParseExact(str, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime t)) return t;
            return DateTime.TryParse(str, out t) ? t : DateTime.MinValue;
        }
    }

    public static partial class EnumerableExtend
    {
        /// <summary>
        /// The first element, or a new T when there is none.
        /// </summary>
        public static T FirstOrNew<T>(this IEnumerable<T> list) where T : new()
        {
            if (list != null)
            {
                foreach (var item in list) return item;
            }
            return new T();
        }

        /// <summary>
        /// The elements with distinct keys, the first of each key kept, in order.
        /// </summary>
        public static IEnumerable<T> DistinctBy<T, TKey>(this IEnumerable<T> list, Func<T, TKey> keySelector)
        {
            var seen = new HashSet<TKey>();
            foreach (var item in list)
            {
                if (seen.Add(keySelector(item))) yield return item;
            }
        }
    }

    public static partial class DateTimeExtend
    {
        /// <summary>
        /// Seconds since 1970-01-01 00:00:00 UTC (a local time is taken as local).
        /// </summary>
        public static long ToTimestampA(this DateTime time)
        {
            return (long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }

    public static partial class ObjectExtend
    {
        /// <summary>
        /// Sets each property of model from the same-named value of source (see ReflectionHelper).
        /// </summary>
        public static void SetPropertyValue(this object model, object source)
        {
            ReflectionHelper.SetPropertyValue(model, source);
        }

        /// <summary>
        /// Sets a property to its type's default (null for a nullable or reference type).
        /// </summary>
        public static void SetPropertyDefaultValue(this object model, string name)
        {
            var prop = model?.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (prop == null || !prop.CanWrite || prop.GetIndexParameters().Length > 0) return;
            prop.SetValue(model, prop.PropertyType.IsValueType ? Activator.CreateInstance(prop.PropertyType) : null);
        }

        /// <summary>
        /// The readable public properties of obj (or a dictionary's entries) by name.
        /// </summary>
        public static Dictionary<string, object> GetPropertyNameAndValue(this object obj)
        {
            return ReflectionHelper.GetPropertyNameAndValue(obj);
        }
    }
}

namespace EvtaVia.Helpers
{
    public static partial class EnumHelper
    {
        /// <summary>
        /// The enum member named by the text (ignoring case) or given by its number; false and the
        /// default when none.
        /// </summary>
        public static bool StringToEnum<T>(string str, out T value)
        {
            value = default(T);
            if (string.IsNullOrWhiteSpace(str) || !typeof(T).IsEnum) return false;
            object v;
            try
            {
                v = Enum.Parse(typeof(T), str.Trim(), true);
            }
            catch (ArgumentException)
            {
                return false;
            }
            // A number parses even when no member has it
            if (!Enum.IsDefined(typeof(T), v) && typeof(T).GetCustomAttribute<FlagsAttribute>() == null) return false;
            value = (T)v;
            return true;
        }
    }

    public static partial class RegexHelper
    {
        /// <summary>
        /// The text matches the pattern; isWhole asks the whole text to match.
        /// </summary>
        public static bool Check(string str, string pattern, bool isWhole)
        {
            if (str == null || pattern.IsEmpty()) return false;
            if (isWhole && !pattern.StartsWith("^")) pattern = "^(?:" + pattern + ")$";
            return Regex.IsMatch(str, pattern);
        }
    }

    public static partial class ReflectionHelper
    {
        /// <summary>
        /// A property's value converted to T; the default when there is none.
        /// </summary>
        public static T GetPropertyValue<T>(object obj, string name)
        {
            var value = GetPropertyValue(obj, name);
            return (T)(ChangeType(value, typeof(T)) ?? default(T));
        }

        /// <summary>
        /// Sets one property by name, the value converted to its type.
        /// </summary>
        public static void SetPropertyValue(object model, string name, object value)
        {
            var prop = model?.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (prop == null || !prop.CanWrite || prop.GetIndexParameters().Length > 0) return;
            prop.SetValue(model, ChangeType(value, prop.PropertyType));
        }

        /// <summary>
        /// The property's attribute of type T; a new T (all defaults) when it has none.
        /// </summary>
        public static T GetCustomAttribute<T>(PropertyInfo prop) where T : Attribute, new()
        {
            return prop.GetCustomAttribute<T>(true) ?? new T();
        }

        /// <summary>
        /// The readable public properties of obj (or a dictionary's entries) by name.
        /// </summary>
        public static Dictionary<string, object> GetPropertyNameAndValue(object obj)
        {
            var ret = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (obj == null) return ret;
            if (obj is IDictionary dict)
            {
                foreach (DictionaryEntry item in dict) ret[item.Key.ToString()] = item.Value;
                return ret;
            }
            foreach (var prop in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!prop.CanRead || prop.GetIndexParameters().Length > 0) continue;
                ret[prop.Name] = prop.GetValue(obj);
            }
            return ret;
        }
    }

    /// <summary>
    /// SQL script text of rows, e.g. to copy rows to another database.
    /// </summary>
    public static partial class SqlScriptTool
    {
        /// <summary>
        /// One "insert into Table(cols) values(...);" line per row of list; columns are the
        /// public properties not named in ignoreFields; text is quoted with ' doubled.
        /// </summary>
        public static string GetInsertSQL<T>(IEnumerable<T> list, params string[] ignoreFields)
        {
            if (list == null) return null;
            var props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                    && (ignoreFields == null || !ignoreFields.Contains(p.Name, StringComparer.OrdinalIgnoreCase)))
                .ToList();
            var sb = new StringBuilder();
            foreach (var row in list)
            {
                var values = props.Select(p => SqlValue(p.GetValue(row)));
                sb.AppendLine($"insert into {typeof(T).Name}({string.Join(",", props.Select(p => p.Name))}) values({string.Join(",", values)});");
            }
            return sb.ToString();
        }

        static string SqlValue(object v)
        {
            if (v == null) return "null";
            if (v is bool b) return b ? "1" : "0";
            if (v is DateTime t) return "'" + t.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            if (v is Enum) return Convert.ToInt64(v).ToString(CultureInfo.InvariantCulture);
            if (v.GetType().IsPrimitive || v is decimal) return Convert.ToString(v, CultureInfo.InvariantCulture);
            return "'" + v.ToString().Replace("'", "''") + "'";
        }
    }
}
