using System;
using System.Globalization;

namespace EvtaVia.Extend
{
    /// <summary>
    /// Text tests and conversions used across the program.
    /// </summary>
    public static partial class StringExtend
    {
        public static bool IsEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }

        public static bool IsNotEmpty(this string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// Contains, ignoring case; a null text contains nothing.
        /// </summary>
        public static bool ContainsLike(this string str, string value)
        {
            if (str == null || value == null) return false;
            return str.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Equals, ignoring case.
        /// </summary>
        public static bool StringEquals(this string str, string value)
        {
            return string.Equals(str, value, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Splits on any of the separators and drops empty pieces.
        /// </summary>
        public static string[] SplitByNotEmpty(this string str, params string[] separators)
        {
            if (str == null) return new string[0];
            return str.Split(separators, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// The object as JSON text (JsonHelper).
        /// </summary>
        public static string ToJson(this object obj)
        {
            return EvtaVia.Helpers.JsonHelper.ToJson(obj);
        }

        public static T JsonToObject<T>(this string json)
        {
            return EvtaVia.Helpers.JsonHelper.JsonToObject<T>(json);
        }

        public static int ToInt(this string str, int defValue = 0)
        {
            return int.TryParse(str, NumberStyles.Any, CultureInfo.InvariantCulture, out int v) ? v : defValue;
        }

        public static decimal ToDecimal(this string str, decimal defValue = 0)
        {
            return decimal.TryParse(str, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal v) ? v : defValue;
        }

        public static bool ToBool(this string str)
        {
            return str == "1" || "true".StringEquals(str);
        }

        public static T ConvertTo<T>(this string str)
        {
            var value = str.ConvertTo(typeof(T));
            return value == null ? default(T) : (T)value;
        }

        /// <summary>
        /// Converts text to the given type; empty text gives the type's default (null for a
        /// nullable or reference type).
        /// </summary>
        public static object ConvertTo(this string str, Type type)
        {
            var inner = Nullable.GetUnderlyingType(type);
            if (str == null || (str.Length == 0 && type != typeof(string)))
            {
                return inner != null || !type.IsValueType ? null : Activator.CreateInstance(type);
            }
            var target = inner ?? type;
            if (target == typeof(string)) return str;
            if (target == typeof(bool)) return str.ToBool();
            if (target.IsEnum) return Enum.Parse(target, str, true);
            if (target == typeof(Guid)) return Guid.Parse(str);
            if (target == typeof(DateTime)) return DateTime.Parse(str, CultureInfo.InvariantCulture);
            if (target.IsPrimitive || target == typeof(decimal)) return Convert.ChangeType(str, target, CultureInfo.InvariantCulture);
            return Newtonsoft.Json.JsonConvert.DeserializeObject(str, target);
        }
    }
}
