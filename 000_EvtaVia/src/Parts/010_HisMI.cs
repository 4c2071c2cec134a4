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
