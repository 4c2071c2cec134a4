/*
 * Wraps the native EvtaVia.Lib.dll entry points through P/Invoke with the cdecl convention,
 * passing strings as zero-terminated byte buffers. Outgoing strings go through StrToUtf8. Text
 * coming back from GetMachineId and GetPublicKeyHex is cut at the first zero byte and decoded as
 * ASCII. VerifyLicense fills a VerifyResult, whose LicenseInfo is marshalled straight from the
 * native out parameter.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;


namespace EvtaVia
{
    public static class EvtaviaLibTools
    {
        private const string LibDLL = "EvtaVia.Lib.dll";
        /// <summary>
        /// The machine id is 32 characters long. Buffers for it add one byte for the terminating
        /// zero, and NewRandomMachineId produces exactly this many hex digits.
        /// </summary>
        public const int MachineIdLen = 32;
        [DllImport(LibDLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "EvtaVia_GetMachineId")]
        private static extern int _GetMachineId(byte[] buf, int bufLen);
        [DllImport(LibDLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "EvtaVia_VerifyLicense")]
        private static extern int _VerifyLicense(
            int version,
            byte[] license,
            byte[] customer,
            byte[] expiry,
            byte[] extra,
            out LicenseInfo info);
        [DllImport(LibDLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "EvtaVia_SelfTest")]
        private static extern int _SelfTest();
        [DllImport(LibDLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "EvtaVia_Version")]
        private static extern IntPtr _VersionPtr();
        [DllImport(LibDLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "EvtaVia_GetPublicKeyHex")]
        private static extern int _GetPublicKeyHex(byte[] buf, int bufLen);
        public static string GetMachineId()
        {
            var buf = new byte[MachineIdLen + 1];
            int rc = _GetMachineId(buf, buf.Length);
            // Any nonzero return code yields null, not an empty string.
            if (rc != 0) return null;
            // If no zero byte is found, n reaches buf.Length and the whole buffer is decoded.
            int n = 0;
            while (n < buf.Length && buf[n] != 0) n++;
            return Encoding.ASCII.GetString(buf, 0, n);
        }
        public static string NewRandomMachineId()
        {
            // Each of the 16 random bytes becomes two lowercase hex digits, high nibble first,
            // giving 32 characters; for example 0xA7 gives 'a' then '7'.
            var bytes = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            var sb = new StringBuilder(MachineIdLen);
            for (int i = 0; i < bytes.Length; i++)
            {
                sb.Append("0123456789abcdef"[bytes[i] >> 4]);
                sb.Append("0123456789abcdef"[bytes[i] & 0x0F]);
            }
            return sb.ToString();
        }
        public static VerifyResult VerifyLicense(
            int version,
            string license,
            string customer,
            string expiry,
            string extra)
        {
            var result = new VerifyResult();
            byte[] licBytes = StrToUtf8(license);
            byte[] custBytes = StrToUtf8(customer);
            byte[] expBytes = StrToUtf8(expiry);
            // A null or empty argument becomes a single zero byte, so the native side always
            // receives a terminated buffer.
            byte[] extBytes = StrToUtf8(extra ?? "");
            // The result code is cast without a range check, so a native value outside
            // EvtaviaResult stays as a raw number in Code.
            int rc = _VerifyLicense(version, licBytes, custBytes, expBytes, extBytes, out result.Info);
            result.Code = (EvtaviaResult)rc;
            // The version and days-left figures are only read from Info when Code is Ok; otherwise
            // the text carries just the raw return code.
            result.Diagnostic = result.IsOk
                ? $"OK version={result.Info.Version} daysLeft={result.Info.DaysLeft}"
                : $"FAIL rc={rc}";
            return result;
        }
        public static int SelfTest()
        {
            // The native result is returned unchanged; no code is mapped to EvtaviaResult here.
            return _SelfTest();
        }
        public static string Version()
        {
            IntPtr p = _VersionPtr();
            // A null pointer from the native side becomes the literal "<unknown>"; otherwise the
            // string is read as ANSI up to its terminator.
            return p == IntPtr.Zero ? "<unknown>" : Marshal.PtrToStringAnsi(p);
        }
        public static string GetPublicKeyHex()
        {
            // The 65-byte buffer leaves room for a terminator after the key text. A nonzero return
            // code gives null.
            var buf = new byte[65];
            int rc = _GetPublicKeyHex(buf, buf.Length);
            if (rc != 0) return null;
            int n = 0;
            while (n < buf.Length && buf[n] != 0) n++;
            return Encoding.ASCII.GetString(buf, 0, n);
        }
        private static byte[] StrToUtf8(string s)
        {
            // For example, "ab" becomes {0x61, 0x62, 0x00}, and null or "" becomes {0x00}.
            var bytes = string.IsNullOrEmpty(s) ? new byte[0] : Encoding.UTF8.GetBytes(s);
            var buf = new byte[bytes.Length + 1];
            Buffer.BlockCopy(bytes, 0, buf, 0, bytes.Length);
            return buf;
        }
    }
}
