/*
 * Converts text to digests, Base64, AES cipher text and RSA cipher text, and back where the scheme
 * allows it. Each method creates its own algorithm object, uses it once and disposes it, so calls
 * share no state. Null text is read as empty text. Digests are turned into text by ToHex, and the
 * AES methods get their configured cipher from Create, which sizes the key and IV with Fit.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace EvtaVia.Helpers
{
    /// <summary>
    /// Text digests and Base64 (UTF-8 unless told otherwise); digests as uppercase hex.
    /// </summary>
    public static partial class StringHelper
    {
        public static string Base64Encrypt(string str)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(str ?? ""));
        }

        public static string Base64Decrypt(string str)
        {
            // Text that is not valid Base64 makes Convert.FromBase64String throw FormatException.
            return Encoding.UTF8.GetString(Convert.FromBase64String(str ?? ""));
        }

        public static string MD5EnString(string str, Encoding encoding = null)
        {
            using (var md5 = MD5.Create())
            {
                // The same text read in another encoding gives other bytes and so another digest.
                return ToHex(md5.ComputeHash((encoding ?? Encoding.UTF8).GetBytes(str ?? "")));
            }
        }

        public static string SHA1Encrypt(string str, Encoding encoding = null)
        {
            using (var sha = SHA1.Create())
            {
                return ToHex(sha.ComputeHash((encoding ?? Encoding.UTF8).GetBytes(str ?? "")));
            }
        }

        public static string ToMD5Base64(string str)
        {
            using (var md5 = MD5.Create())
            {
                // Unlike MD5EnString, the 16 digest bytes come out as Base64 (24 characters), not
                // hex, and the text is always read as UTF-8.
                return Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(str ?? "")));
            }
        }

        private static string ToHex(byte[] bytes)
        {
            var sb = new StringBuilder(bytes.Length * 2);
            // "X2" writes two uppercase digits per byte, so byte 10 gives "0A" and an MD5 digest
            // gives 32 characters.
            foreach (var b in bytes) sb.Append(b.ToString("X2"));
            return sb.ToString();
        }
    }

    /// <summary>
    /// AES (CBC, PKCS7) of text to Base64 and back. The key text gives the first 32 bytes of its
    /// UTF-8 (zero padded), the IV text the first 16; without an IV the key text stands for it.
    /// </summary>
    public static partial class DEncryptAES
    {
        public static string Encrypt(string text, string key, string iv = null)
        {
            using (var aes = Create(key, iv))
            using (var enc = aes.CreateEncryptor())
            {
                var data = Encoding.UTF8.GetBytes(text ?? "");
                // PKCS7 always adds padding: 5 bytes of text give one 16-byte block, and 16 bytes
                // give two.
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string base64, string key, string iv = null)
        {
            return Encoding.UTF8.GetString(DecryptBytes(base64, key, iv));
        }

        public static byte[] DecryptBytes(string base64, string key, string iv = null)
        {
            using (var aes = Create(key, iv))
            using (var dec = aes.CreateDecryptor())
            {
                var data = Convert.FromBase64String(base64 ?? "");
                // A key or IV other than the one used to encrypt either fails the padding check
                // with CryptographicException or gives other bytes.
                return dec.TransformFinalBlock(data, 0, data.Length);
            }
        }

        private static Aes Create(string key, string iv)
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = Fit(key, 32);
            // With no IV, the first 16 bytes of the key text also serve as the IV.
            aes.IV = Fit(iv ?? key, 16);
            return aes;
        }

        private static byte[] Fit(string text, int len)
        {
            var ret = new byte[len];
            var src = Encoding.UTF8.GetBytes(text ?? "");
            // Short text is zero padded and long text is cut: key "abc" gives 3 bytes then 29
            // zeros, and a 40-byte key text keeps its first 32 bytes.
            Array.Copy(src, ret, Math.Min(len, src.Length));
            return ret;
        }
    }

    /// <summary>
    /// RSA (PKCS#1 v1.5) with keys as .NET XML key text: encrypt with the public key, decrypt with
    /// the private key; cipher text as Base64.
    /// </summary>
    public static partial class DEncryptByRSA
    {
        public static string Encrypt(string publicKeyXml, string text)
        {
            using (var rsa = RSA.Create())
            {
                rsa.FromXmlString(publicKeyXml);
                // With PKCS#1 v1.5 padding, a 2048-bit key takes at most 245 bytes of text (256
                // minus 11); longer text throws CryptographicException.
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text ?? ""), RSAEncryptionPadding.Pkcs1));
            }
        }

        public static string Decrypt(string privateKeyXml, string base64)
        {
            using (var rsa = RSA.Create())
            {
                rsa.FromXmlString(privateKeyXml);
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(base64 ?? ""), RSAEncryptionPadding.Pkcs1));
            }
        }

        public static string PublicKeyOf(string privateKeyXml)
        {
            using (var rsa = RSA.Create())
            {
                rsa.FromXmlString(privateKeyXml);
                // Passing false exports only the modulus and exponent, which is the public half of
                // the key.
                return rsa.ToXmlString(false);
            }
        }

        /// <summary>
        /// A new key pair (2048 bits) as XML key text.
        /// </summary>
        public static void CreateKey(out string privateKeyXml, out string publicKeyXml)
        {
            using (var rsa = RSA.Create())
            {
                // The size is set before the first export, so the exported pair is made at 2048
                // bits.
                rsa.KeySize = 2048;
                privateKeyXml = rsa.ToXmlString(true);
                publicKeyXml = rsa.ToXmlString(false);
            }
        }
    }
}
