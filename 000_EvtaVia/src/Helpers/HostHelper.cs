using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace EvtaVia
{
    public partial class ApiResult
    {
        /// <summary>
        /// Puts the public properties of obj into ExtendData, one value each.
        /// </summary>
        public ApiResult SetExtendObj(object obj)
        {
            (ExtendData ?? (ExtendData = new DictExtend())).SetObject(obj);
            return this;
        }
    }

    public partial class DictExtend
    {
        /// <summary>
        /// One object carried along with the values in this process (not serialized).
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public object Tag { get; set; }
    }
}

namespace EvtaVia.Tools
{
    public partial class MiniTable
    {
        /// <summary>
        /// Number of rows.
        /// </summary>
        public int RowCount => Rows?.Count ?? 0;
    }
}

namespace EvtaVia.Helpers
{
    public static partial class ReflectionHelper
    {
        /// <summary>
        /// Names of T's public instance properties, in declaration order.
        /// </summary>
        public static List<string> GetPropertyNames<T>()
        {
            return typeof(T).GetProperties().Select(s => s.Name).ToList();
        }

        /// <summary>
        /// One table of two lists: the properties of T1, then those of T2 a T1 does not have (only
        /// the names in fields when given); each T1 row with the values of the first T2 that
        /// matches it.
        /// </summary>
        public static System.Data.DataTable ListToTableMerge<T1, T2>(string[] fields, IEnumerable<T1> list1, IEnumerable<T2> list2, System.Func<T1, T2, bool> match)
        {
            var table = new System.Data.DataTable();
            var props1 = typeof(T1).GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && (fields == null || fields.Contains(p.Name))).ToList();
            var props2 = typeof(T2).GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && (fields == null || fields.Contains(p.Name)) && props1.All(q => q.Name != p.Name)).ToList();
            foreach (var p in props1.Concat(props2))
                table.Columns.Add(p.Name, System.Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            var rows2 = (list2 ?? Enumerable.Empty<T2>()).ToList();
            foreach (var m1 in list1 ?? Enumerable.Empty<T1>())
            {
                var row = table.NewRow();
                foreach (var p in props1) row[p.Name] = p.GetValue(m1) ?? System.DBNull.Value;
                var m2 = rows2.FirstOrDefault(s => match(m1, s));
                if (m2 != null)
                    foreach (var p in props2) row[p.Name] = p.GetValue(m2) ?? System.DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }

    /// <summary>
    /// This machine's IPv4 address and network card addresses.
    /// </summary>
    public static class HostHelper
    {
        /// <summary>
        /// The first IPv4 address of this machine that is not loopback; 127.0.0.1 when none.
        /// </summary>
        public static string GetLocalIP()
        {
            var ip = Dns.GetHostAddresses(Dns.GetHostName())
                .FirstOrDefault(s => s.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(s));
            return ip?.ToString() ?? "127.0.0.1";
        }

        /// <summary>
        /// The addresses (MAC, as AA-BB-CC-DD-EE-FF) of the network cards that are not loopback.
        /// </summary>
        public static List<string> GetMacByWMI()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(s => s.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(s => s.GetPhysicalAddress().GetAddressBytes())
                .Where(s => s.Length > 0)
                .Select(s => string.Join("-", s.Select(b => b.ToString("X2"))))
                .ToList();
        }
    }
}
