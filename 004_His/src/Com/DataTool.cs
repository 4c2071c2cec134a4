/*
 * Encrypts and decrypts strings with a password into a self-checking text form. The AES output is
 * prefixed with a random iv, and the two hex digits of the iv length are hidden at random
 * positions. Those two positions are then appended as two 2-character codes. The plaintext is an
 * 8-character password-derived signature followed by the content, so Decrypt can reject a wrong
 * password or altered text by recomputing that signature. IsEncrypted only attempts a full
 * Decrypt, which lets Conf_Server tell stored ciphertext from plain values. Encrypt and Decrypt
 * share the index alphabet and the 4-character trailer layout, so they must change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using EvtaVia.Helpers;

/* 密文格式:
 *    iv + aes密文, 其中随机插入 iv 长度的两位十六进制字符,
 *    末尾附加两个插入位置的编码 (各 2 个字符, 0~4095)
 *    aes 明文 = 签名 + 原文
 */
namespace His.Com
{
    public class DataTool
    {
        /// <summary>
        /// Every character here is one ASCII byte, so 16 of them make exactly the 16 bytes that
        /// DecryptCore demands after Base64 decoding.
        /// </summary>
        private const string IvCharSource = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz!@#$%";
        /// <summary>
        /// 64 symbols, one per 6-bit value: digits 0–9, A–Z 10–35, a–z 36–61, '+' 62 and '-' 63.
        /// </summary>
        private const string IndexCharSet = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz+-";
        private const int IndexCharLen = 2;
        private const int MaxIndex = (1 << (IndexCharLen * 6)) - 1; //4096 个可编码位置
        private const int IvCharLen = 16;                            
        private const int SignLen = 8;                               
        private static readonly UTF8Encoding StrictUtf8 = new UTF8Encoding(false, true);

        public static string Encrypt(string content, string pwdStr)
        {
            if (content == null || content.Length == 0)
            {
                return content;
            }
            if (string.IsNullOrEmpty(pwdStr))
            {
                throw new ArgumentException("加密口令不能为空", "pwdStr");
            }

            string iv = StringHelper.Base64Encrypt(RandomStr(IvCharLen));  
            // Two hex digits hold at most 255, the largest length the hidden digits can carry; a
            // 24-character iv gives effsize "18".
            if (iv.Length > 255)
            {
                throw new Exception(string.Format("iv 长度 {0} 超出 2 位 hex 表示范围", iv.Length));
            }
            string effsize = iv.Length.ToString("X2"); //iv 长度的两位十六进制表示
            string key = StringHelper.ToMD5Base64(pwdStr);
            string core = iv + DEncryptAES.Encrypt(GetSign(content, pwdStr) + content, key, iv); //iv + aes(签名 + 原文)

            // Positions run from 0 to core.Length inclusive, so appending at the end is allowed,
            // but are capped at MaxIndex so EncodeIndex can represent them. The first digit is
            // inserted before the second position is drawn, so indexB counts the grown string.
            int indexA = core.Length < MaxIndex ? core.Length + 1 : MaxIndex + 1;
            int indexA2 = RandomInt(indexA);
            core = core.Insert(indexA2, effsize.Substring(0, 1));
            int indexB = core.Length <= MaxIndex ? core.Length + 1 : MaxIndex + 1;
            int indexB2 = RandomInt(indexB);
            core = core.Insert(indexB2, effsize.Substring(1, 1));

            // Position 100 encodes as "1a": 100>>6 = 1 and 100&63 = 36.
            return core + EncodeIndex(indexA2) + EncodeIndex(indexB2); //插入两位长度字符后附加位置编码
        }

        public static string Decrypt(string enValue, string pwdStr)
        {
            if (string.IsNullOrEmpty(enValue))
            {
                return enValue;
            }
            if (string.IsNullOrEmpty(pwdStr))
            {
                throw new ArgumentException("解密口令不能为空", "pwdStr");
            }

            // The last four characters are the two position codes, and at least one character must
            // precede them.
            int elen = enValue.Length - (IndexCharLen * 2);
            if (elen <= 0)
            {
                throw new Exception("密文长度不正确");
            }

            int v3idxA = DecodeIndex(enValue, elen);
            int v3idxB = DecodeIndex(enValue, elen + IndexCharLen);

            if (v3idxA < 0 || v3idxB < 0)
            {
                throw new Exception("密文格式不正确：位置编码非法");
            }

            string core = enValue.Substring(0, elen);
            // B was inserted last, so it must be a valid index in the full core and is removed
            // first. The string is then one shorter, hence A is checked against core.Length - 2.
            // Removing in reverse insertion order keeps both positions on the inserted characters.
            if (v3idxB > core.Length - 1 || v3idxA > core.Length - 2)
            {
                throw new Exception("密文格式不正确：位置越界");
            }
            char rA, rB;
            string tmp = RemoveAt(core, v3idxB, out rA);
            string aesCore = RemoveAt(tmp, v3idxA, out rB);

            string iv, aesB64;
            // rB came out at position A and is the high hex digit, and rA is the low one. With
            // effsize "18", the pair '1','8' gives an iv length of 24.
            if (!TrySplitCore(aesCore, rB, rA, out iv, out aesB64))
            {
                throw new Exception("密文格式不正确：iv 长度非法");
            }
            string key = StringHelper.ToMD5Base64(pwdStr);
            string data;
            try
            {
                data = DecryptCore(aesB64, iv, key);
            }
            catch (Exception ex)
            {
                throw new Exception("解密失败：密文或口令不正确", ex);
            }
            // If a wrong password still yields readable text, the signature recomputed over the
            // remainder won't match and the same error is thrown.
            if (data.Length < SignLen || data.Substring(0, SignLen) != GetSign(data.Substring(SignLen), pwdStr))
            {
                throw new Exception("解密失败：密文或口令不正确");
            }
            return data.Substring(SignLen);
        }

        /// <summary>
        /// Empty input or password, and any parse, AES or signature failure, all give false.
        /// </summary>
        public static bool IsEncrypted(string enValue, string pwdStr)
        {
            if (string.IsNullOrEmpty(enValue) || string.IsNullOrEmpty(pwdStr))
            {
                return false;
            }
            try
            {
                Decrypt(enValue, pwdStr);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static string GetSign(string content, string pwdStr)
        {
            // Only the first SignLen (8) characters of the MD5 Base64 over password, '|' and
            // content are kept.
            return StringHelper.ToMD5Base64(pwdStr + "|" + content).Substring(0, SignLen);
        }

        /// <summary> 用 iv 解密 aesB64 核心密文, 解密后校验明文不含非法字符 </summary>
        private static string DecryptCore(string aesB64, string iv, string pwd)
        {
            // FromBase64String throws on malformed text, so an iv that is not Base64 of exactly 16
            // bytes fails here.
            if (Convert.FromBase64String(iv).Length != IvCharLen)
            {
                throw new Exception("iv 不是 16 字节的 base64");
            }
            if (aesB64.Length == 0)
            {
                return string.Empty;
            }
            byte[] raw = DEncryptAES.DecryptBytes(aesB64, pwd, iv);
            // 去掉尾部补零
            int n = raw.Length;
            // Trailing zero bytes are treated as padding and dropped before decoding.
            while (n > 0 && raw[n - 1] == 0)
            {
                n--;
            }
            // StrictUtf8 throws on invalid byte sequences, which turns most wrong-key results into
            // an exception.
            string plain = StrictUtf8.GetString(raw, 0, n);
            if (plain.IndexOf('\0') >= 0)
            {
                throw new Exception("解密结果包含非法字符，key 或 iv 不匹配");
            }
            return plain;
        }

        /// <summary>
        /// 解析核心密文
        /// 核心是: iv + 后续密文
        /// </summary>
        private static bool TrySplitCore(string core, char d0, char d1, out string iv, out string aesB64)
        {
            iv = null;
            aesB64 = null;
            int len0 = HexVal(d0);
            int len1 = HexVal(d1);
            if (len0 < 0 || len1 < 0)
            {
                return false;
            }
            // d0 is the high nibble: '1','8' gives 16+8 = 24. The iv must be non-empty and leave a
            // remainder made of whole 4-character Base64 groups.
            int len = (len0 << 4) + len1;
            if (len <= 0 || len >= core.Length)
            {
                return false;
            }
            iv = core.Substring(0, len);
            aesB64 = core.Substring(len);
            return aesB64.Length % 4 == 0;
        }

        //生成随机数
        private static int RandomInt(int maxExclusive)
        {
            return RandomIntCore(maxExclusive);
        }

        private static int RandomIntCore(int maxExclusive)
        {
            // A bound of 0 or 1 yields 0.
            if (maxExclusive <= 1)
            {
                return 0;
            }
            byte[] buf = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(buf);
            }
            // Clearing the sign bit keeps v non-negative, so the remainder lies in [0,
            // maxExclusive).
            int v = BitConverter.ToInt32(buf, 0) & int.MaxValue;
            return v % maxExclusive;
        }

        //生成随机类型数字或字符
        private static string RandomStr(int len, string source = null)
        {
            if (source == null) source = IvCharSource;
            StringBuilder sb = new StringBuilder(len);
            for (int i = 0; i < len; i++)
            {
                sb.Append(source[RandomInt(source.Length)]);
            }
            return sb.ToString();
        }

        //插入位置按 64 进制编码成 2 个字符
        private static string EncodeIndex(int index)
        {
            if (index < 0 || index > MaxIndex)
            {
                throw new Exception(string.Format("插入位置 {0} 超出编码范围 0~{1}", index, MaxIndex));
            }
            return new string(new char[]
            {
                IndexCharSet[index >> (IndexCharLen * 3)], // 高 6 bit
                IndexCharSet[index & 63] // 低 6 bit
            });
        }

        //解码插入位置
        private static int DecodeIndex(string data, int start)
        {
            if (data == null || start < 0 || start + 2 > data.Length)
            {
                return -1;
            }
            int p1 = IndexCharSet.IndexOf(data[start]);
            int p2 = IndexCharSet.IndexOf(data[start + 1]);
            if (p1 < 0 || p2 < 0)
            {
                return -1;
            }
            // This reverses EncodeIndex, so "1a" gives (1<<6)|36 = 100. Returns -1 for a short
            // string or a character outside IndexCharSet.
            return (p1 << (IndexCharLen * 3)) | p2;
        }

        //删除下标处字符, 并返回该字符
        private static string RemoveAt(string data, int index, out char removed)
        {
            // The indexer throws when index is out of range, so Decrypt checks bounds before
            // calling.
            removed = data[index];
            return data.Remove(index, 1);
        }

        private static int HexVal(char c)
        {
            // Either case is accepted, though Encrypt writes uppercase digits via "X2".
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            return -1;
        }
    }
}
