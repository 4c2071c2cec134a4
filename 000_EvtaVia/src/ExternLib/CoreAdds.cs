using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

// Members of the core that EvtaVia.Extern.Lib (001) calls and the core's own files lack.
namespace EvtaVia
{
    public partial class ApiResult
    {
        [JsonIgnore]
        public bool success => code == CodeOK;
    }

    public partial class DictExtend
    {
        /// <summary>
        /// Copies the entries of a text dictionary, or else the public properties of data, into this.
        /// </summary>
        public DictExtend SetObject(object data)
        {
            if (data is IDictionary<string, string> dict)
            {
                foreach (var item in dict) this[item.Key] = item.Value;
            }
            else if (data != null)
            {
                foreach (var prop in data.GetType().GetProperties())
                {
                    if (prop.CanRead && prop.GetIndexParameters().Length == 0) SetValue(prop.Name, prop.GetValue(data));
                }
            }
            return this;
        }
    }
}

namespace EvtaVia.Helpers
{
    public static partial class ReflectionHelper
    {
        /// <summary>
        /// Creates an object of the class named by its full name (optionally ", assembly"), searching the loaded assemblies.
        /// </summary>
        public static T CreateInstance<T>(string className)
        {
            var type = Type.GetType(className)
                ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).FirstOrDefault(t => t != null);
            if (type == null) throw new TypeLoadException("未找到类型: " + className);
            return (T)Activator.CreateInstance(type);
        }
    }

    public static partial class BytesHelper
    {
        /// <summary>
        /// count bytes of data from offset as hex text, "0A 1B" with space, else "0A1B".
        /// </summary>
        public static string ByteArrToHex(byte[] data, int offset, int count, bool space)
        {
            var sb = new StringBuilder();
            for (int i = offset; i < offset + count; i++)
            {
                if (space && sb.Length > 0) sb.Append(' ');
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
