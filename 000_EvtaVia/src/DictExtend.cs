/*
 * A case-insensitive string dictionary used as a bag of named values. Typed helpers write values
 * as text (SetValue) or as JSON (SetObject) and read them back through ConvertTo or JSON parsing.
 * GetObject(obj) fills an object's members from the matching keys. A separate tag dictionary,
 * created on first use, holds live objects that never enter the string entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using Newtonsoft.Json;

namespace EvtaVia
{
    /// <summary>
    /// Named text values (keys ignore case). Objects are kept as JSON text; tag objects stay in
    /// this process and are not serialized.
    /// </summary>
    public partial class DictExtend : Dictionary<string, string>
    {
        /// <summary>
        /// Tag keys use the default comparer, so unlike the main keys they are case-sensitive.
        /// </summary>
        [NonSerialized]
        private Dictionary<string, object> _TagDict;

        public DictExtend() : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        public DictExtend(IDictionary<string, string> data) : base(data, StringComparer.OrdinalIgnoreCase)
        {
        }

        /// <summary>
        /// Reads one entry per row of a list (or DataTable): the key from keyName, the value from
        /// valueName.
        /// </summary>
        public DictExtend(IEnumerable rows, string keyName, string valueName) : this()
        {
            // A DataTable is read through its Rows. ReflectionHelper fetches each row's values,
            // whether the row is a DataRow, a dictionary or a plain object.
            if (rows is DataTable table) rows = table.Rows;
            if (rows == null) return;
            foreach (var row in rows)
            {
                var key = ReflectionHelper.GetPropertyValue(row, keyName);
                // Rows without a key value are skipped. A key repeated in any letter case keeps
                // the last row's value.
                if (key == null) continue;
                this[key.ToString()] = ReflectionHelper.GetPropertyValue(row, valueName)?.ToString();
            }
        }

        public string GetValue(string key)
        {
            // A missing key and a key stored with a null value both give null.
            return TryGetValue(key, out string value) ? value : null;
        }

        public T GetValue<T>(string key)
        {
            return GetValue(key).ConvertTo<T>();
        }

        public DictExtend SetValue(string key, object value)
        {
            // DateTime keeps its milliseconds, bool is written in lower case, and other values use
            // the invariant culture, so 2.5m gives "2.5" in any locale. A null value stores a null
            // entry instead of removing the key.
            this[key] = value == null ? null
                : value is DateTime time ? time.ToString("yyyy-MM-dd HH:mm:ss.fff")
                : value is bool b ? (b ? "true" : "false")
                : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            return this;
        }

        public T GetObject<T>(string key)
        {
            var json = GetValue(key);
            // An empty or missing entry gives default(T) without any parsing.
            return json.IsEmpty() ? default(T) : JsonHelper.JsonToObject<T>(json);
        }

        public DictExtend SetObject(string key, object value)
        {
            this[key] = value == null ? null : JsonHelper.ToJson(value);
            return this;
        }

        /// <summary>
        /// Sets each public property and field of obj whose name is a key here to that key's
        /// value.
        /// </summary>
        public void GetObject(object obj)
        {
            if (obj == null) return;
            foreach (var prop in obj.GetType().GetProperties())
            {
                // Keys match property names regardless of letter case; properties without a setter
                // are skipped.
                if (!prop.CanWrite || !TryGetValue(prop.Name, out string value)) continue;
                prop.SetValue(obj, value.ConvertTo(prop.PropertyType));
            }
            foreach (var field in obj.GetType().GetFields())
            {
                // Readonly fields are skipped, and fields are set after properties.
                if (field.IsInitOnly || !TryGetValue(field.Name, out string value)) continue;
                field.SetValue(obj, value.ConvertTo(field.FieldType));
            }
        }

        public T GetObject<T>() where T : new()
        {
            var obj = new T();
            GetObject(obj);
            return obj;
        }

        public DictExtend SetTagDict(string key, object obj)
        {
            (_TagDict ?? (_TagDict = new Dictionary<string, object>()))[key] = obj;
            return this;
        }

        public T GetTagDict<T>(string key)
        {
            // A missing key and a stored object of another type both give default(T).
            if (_TagDict != null && _TagDict.TryGetValue(key, out object obj) && obj is T t) return t;
            return default(T);
        }
    }
}
