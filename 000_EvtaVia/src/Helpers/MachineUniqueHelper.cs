using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace EvtaVia.Helpers
{
    /// <summary>
    /// A code that names this machine: its name and the address of its first network card.
    /// </summary>
    public static class MachineUniqueHelper
    {
        public static string GetLocalCode()
        {
            var mac = NetworkInterface.GetAllNetworkInterfaces()
                .Where(s => s.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(s => s.GetPhysicalAddress().ToString())
                .FirstOrDefault(s => s.Length > 0);
            return Environment.MachineName + "-" + (mac ?? "000000000000");
        }

        public static string GetLocalCodeMD5()
        {
            return StringHelper.MD5EnString(GetLocalCode());
        }
    }
}
