/*
 * Reads and writes model properties by name, whether the data sits in a DataRow, a DataRowView, a
 * string or object dictionary, or a plain object. GetPropertyValue is the single read path and
 * returns null for anything missing. SetPropertyValue and CopyObject walk the target's writable
 * properties, fetch the same-named value and pass it through ChangeType so it fits the property's
 * type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using EvtaVia.Extend;

namespace EvtaVia.Helpers
{
    /// <summary>
    /// Property reads and writes by name on models, DataRows and dictionaries.
    /// </summary>
    public static partial class ReflectionHelper
    {
        public static object GetPropertyValue(this object obj, string name)
        {
            if (obj == null || name == null) return null;
            // A missing column and a DBNull value both read as null.
            if (obj is DataRow row) return row.Table.Columns.Contains(name) && row[name] != DBNull.Value ? row[name] : null;
            if (obj is DataRowView view) return GetPropertyValue(view.Row, name);
            // Dictionaries are checked before reflection, so their keys are read rather than their
            // own properties such as Count. Each lookup uses the dictionary's own comparer.
            if (obj is IDictionary<string, string> sdict) return sdict.TryGetValue(name, out string s) ? s : null;
            if (obj is IDictionary<string, object> odict) return odict.TryGetValue(name, out object o) ? o : null;
            var prop = obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            // Property lookup ignores case; indexers are skipped because they need arguments.
            return prop == null || prop.GetIndexParameters().Length > 0 ? null : prop.GetValue(obj);
        }

        /// <summary>
        /// Sets each writable property of model from the same-named value of source (a DataRow,
        /// a dictionary or another object); values are converted to the property's type.
        /// </summary>
        public static void SetPropertyValue(object model, object source)
        {
            if (model == null || source == null) return;
            foreach (var prop in model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!prop.CanWrite || prop.GetIndexParameters().Length > 0) continue;
                // A DataRow source must have the column, and any other source must have the key or
                // property. A missing name therefore leaves the model's value untouched instead of
                // resetting it.
                if (source is DataRow row && !row.Table.Columns.Contains(prop.Name)) continue;
                if (!(source is DataRow) && !HasValue(source, prop.Name)) continue;
                // A value that is present but null or DBNull does overwrite the property, with
                // null or the type's default.
                prop.SetValue(model, ChangeType(GetPropertyValue(source, prop.Name), prop.PropertyType));
            }
        }

        private static bool HasValue(object source, string name)
        {
            if (source is IDictionary<string, string> sdict) return sdict.ContainsKey(name);
            if (source is IDictionary<string, object> odict) return odict.ContainsKey(name);
            if (source is DataRowView view) return view.Row.Table.Columns.Contains(name);
            // As in GetPropertyValue, property names here ignore case.
            return source.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) != null;
        }

        /// <summary>
        /// Converts a value to a type: null and DBNull give the type's default.
        /// </summary>
        public static object ChangeType(object value, Type type)
        {
            var inner = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value)
            {
                // This gives 0 for int, and null for int? and for classes.
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            // A value already of the target type is returned unchanged.
            if (type.IsInstanceOfType(value)) return value;
            // Strings go through ConvertTo, so a conversion such as "5" to int is handled there.
            if (value is string s) return s.ConvertTo(type);
            // Numbers become enum members by value: 2 gives the member whose value is 2.
            if (inner.IsEnum) return Enum.ToObject(inner, value);
            // Non-bool values become bool by their number: 0 is false and anything else is true,
            // so 1L or a decimal 1 gives true.
            if (inner == typeof(bool) && !(value is bool)) return Convert.ToInt64(value) != 0;
            if (inner == typeof(string)) return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            if (inner == typeof(Guid)) return Guid.Parse(value.ToString());
            // Converting to inner rather than type lets nullable targets work, because
            // Convert.ChangeType cannot produce a Nullable<T> directly. A long 7 for an int?
            // property becomes a boxed int 7.
            return Convert.ChangeType(value, inner, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Copies the same-named readable properties of source onto target, except the ignored
        /// names.
        /// </summary>
        public static void CopyObject(this object target, object source, string[] ignoreFields = null)
        {
            if (target == null || source == null) return;
            foreach (var prop in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!prop.CanWrite || prop.GetIndexParameters().Length > 0) continue;
                if (ignoreFields != null && Array.IndexOf(ignoreFields, prop.Name) >= 0) continue;
                // The source property is found by its exact name, unlike in GetPropertyValue, and
                // ignoreFields is also compared case-sensitively.
                var src = source.GetType().GetProperty(prop.Name, BindingFlags.Public | BindingFlags.Instance);
                if (src == null || !src.CanRead || src.GetIndexParameters().Length > 0) continue;
                prop.SetValue(target, ChangeType(src.GetValue(source), prop.PropertyType));
            }
        }
    }
}
