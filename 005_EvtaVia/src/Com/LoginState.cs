using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading.Tasks;
using EvtaVia.Helpers;

namespace EvtaVia.Com
{
    /// <summary>
    /// The login state the server runs with, chosen by Config.LoginStateType ("local": held in this
    /// process).
    /// </summary>
    public static class LoginState
    {
        public static ILoginState Obj { get; private set; }

        public static ILoginState Init(string loginStateType)
        {
            if (loginStateType != "local") throw new NotSupportedException("LoginStateType " + loginStateType);
            return Obj = new LoginStateLocal();
        }

        public static LoginUser Get(string token)
        {
            return Obj.Get(token);
        }
    }

    /// <summary>
    /// Tokens and their users kept in memory; a token lives Config.TokenTimeOutApi minutes from its
    /// last use. Data from the client is RSA encrypted with the public key of the token file
    /// (TokenKeyFile) and read with the private key in Config.RsaTokenKey.
    /// </summary>
    public class LoginStateLocal : ILoginState
    {
        private readonly ConcurrentDictionary<string, LoginUser> Users = new ConcurrentDictionary<string, LoginUser>();

        public Task InitCache()
        {
            return Task.CompletedTask;
        }

        public string CreateToken(LoginUser user)
        {
            return Set(user);
        }

        public bool CheckToken(string token, out LoginUser user)
        {
            user = null;
            if (token == null || !Users.TryGetValue(token, out var u)) return false;
            if (u.ExpiresTime < DateTime.Now)
            {
                Remove(token);
                return false;
            }
            u.ExpiresTime = DateTime.Now.AddMinutes(Config.THIS.TokenTimeOutApi);
            user = u;
            return true;
        }

        public LoginUser Get(string token)
        {
            return CheckToken(token, out var user) ? user : null;
        }

        public string Set(LoginUser user)
        {
            var token = GuidHelper.NewId();
            user.ExpiresTime = DateTime.Now.AddMinutes(Config.THIS.TokenTimeOutApi);
            Users[token] = user;
            return token;
        }

        public bool Remove(string token)
        {
            return token != null && Users.TryRemove(token, out _);
        }

        /// <summary>
        /// A live token is swapped for a new one for the same user; a dead one gives null.
        /// </summary>
        public string RefreshToken(string token, out LoginUser user)
        {
            if (!CheckToken(token, out user)) return null;
            Remove(token);
            return Set(user);
        }

        public string DataDecrypt(string data)
        {
            return DEncryptByRSA.Decrypt(TokenKeyFile.PrivateKey, data);
        }

        public string DataEncrypt(string data)
        {
            return DEncryptByRSA.Encrypt(TokenKeyFile.PublicKey, data);
        }
    }

    /// <summary>
    /// The server's RSA key (file Config.RsaTokenKey, XML key text) and the client's token file
    /// (TokenKey.Pub, read by the client's WebApiClient as Config TokenFileName/TokenData): made
    /// together at the first start when the key file is missing.
    /// Token file: AES(hex4(len(R)) + R + public key) with an 8 character key k and the IV the
    /// client names, written as cipher[..^2] + k + cipher[^2..]; R is the Base64 of the hospital id.
    /// </summary>
    public static class TokenKeyFile
    {
        public const string AesIV = "<AES_IV_PLACEHOLDER>";
        public const string TokenFileName = "TokenKey.Pub";

        static string _PrivateKey;
        public static string PrivateKey => _PrivateKey ?? (_PrivateKey = File.ReadAllText(FullName(Config.THIS.RsaTokenKey)).Trim());
        public static string PublicKey => DEncryptByRSA.PublicKeyOf(PrivateKey);

        public static string FullName(string fileName)
        {
            return Path.IsPathRooted(fileName) ? fileName : Path.Combine(AppContext.BaseDirectory, fileName);
        }

        /// <summary>
        /// Makes the key file and the token file when the key file is missing.
        /// </summary>
        public static void Init(string hosId)
        {
            var keyFile = FullName(Config.THIS.RsaTokenKey);
            if (File.Exists(keyFile)) return;
            DEncryptByRSA.CreateKey(out var pri, out var pub);
            File.WriteAllText(keyFile, pri);
            File.WriteAllText(FullName(TokenFileName), CreateTokenData(pub, hosId));
        }

        public static string CreateTokenData(string publicKey, string hosId)
        {
            var reserved = StringHelper.Base64Encrypt(hosId);
            var plain = reserved.Length.ToString("X4") + reserved + publicKey;
            var key = GuidHelper.NewId().Substring(0, 8);
            var cipher = DEncryptAES.Encrypt(plain, key, AesIV);
            return cipher.Substring(0, cipher.Length - 2) + key + cipher.Substring(cipher.Length - 2);
        }
    }
}
