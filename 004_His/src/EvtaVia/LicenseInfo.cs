/*
 * Mirrors the native license record that VerifyLicense fills, using sequential layout with 4-byte
 * packing: three ints followed by four fixed-size byte arrays. Field order and SizeConst values
 * must therefore stay matched to the native side. The string accessors decode each array as UTF-8
 * up to its first zero byte.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.InteropServices;
using System.Text;


namespace EvtaVia
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct LicenseInfo
    {
        public int Version;
        public int DaysLeft;
        public int Expired;
        /// <summary>
        /// 33 bytes equals MachineIdLen plus one terminator, the same size GetMachineId allocates.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        internal byte[] MachineIdBytes;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 65)]
        internal byte[] CustomerBytes;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        internal byte[] ExpiryBytes;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 129)]
        internal byte[] ExtraBytes;
        public string MachineId => Utf8(MachineIdBytes);
        public string Customer => Utf8(CustomerBytes);
        public string Expiry => Utf8(ExpiryBytes);
        public string Extra => Utf8(ExtraBytes);
        private static string Utf8(byte[] buf)
        {
            // A default LicenseInfo has null arrays, so every string accessor returns an empty
            // string.
            if (buf == null) return string.Empty;
            int n = 0;
            while (n < buf.Length && buf[n] != 0) n++;
            return n == 0 ? string.Empty : Encoding.UTF8.GetString(buf, 0, n);
        }
        public string CustomerHex
        {
            get
            {
                if (CustomerBytes == null) return "";
                var sb = new StringBuilder();
                // Emits two uppercase hex digits per byte and stops at the first zero; for example
                // {0x41, 0x42, 0x00} gives "4142".
                for (int i = 0; i < CustomerBytes.Length && CustomerBytes[i] != 0; i++)
                    sb.Append(CustomerBytes[i].ToString("X2"));
                return sb.ToString();
            }
        }
        public override string ToString()
        {
            return
                $"Version:{Version}\n" +
                $"MachineId:{MachineId}\n" +
                $"Customer:{Customer}\n" +
                $"Extra:{Extra}\n" +
                $"Expiry:{Expiry}\n" +
                $"DaysLeft:{DaysLeft}\n" +
                $"Expired:{Expired}\n";
        }
    }
}
