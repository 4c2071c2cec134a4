/*
 * Configures an HTTP client for the service's Web API. Its static constructor reads token data
 * from settings or from a token file, extracts an AES key and an RSA public key from it, and
 * starts a DefToken that supplies the request token. Every request then passes a clock check and
 * gets a timeout, a Token header and an RSA-encrypted CLIENT_STATUS header. Request and response
 * JSON go through JsonHelper's shared settings, and DefToken refreshes its token through a
 * WebApiClient of its own.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using static His.Com.Login;
using System;
using System.Net;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    public class WebApiAttribute:HttpEasyAttribute
    {
        public WebApiAttribute() { }
        public WebApiAttribute(string url) : base(url) { }
        public WebApiAttribute(string controllerName, string actionName)
        {
            // Builds the URL from the two names, e.g. ("User", "Login") gives "api/User/Login".
            Url = "api/" + controllerName + "/" + actionName;
        }
    }

    /// <summary>Api 访问客户端</summary>
    public class WebApiClient : HttpEasyDefault
    {
        public WebApiClient() { }
        public WebApiClient(string rootUrl)
        {
            RootUrl = rootUrl;
        }

        static DateTime LastRunTime { get; set; }
        /// <summary>
        /// Throws when the previous request's time is later than now, meaning the system clock
        /// moved backward between requests; otherwise it records the current time.
        /// </summary>
        static void CheckTime()
        {
            var time = DateTime.Now;
            if(LastRunTime>time)
            {
                throw new Exception($"最后运行时间: {LastRunTime} 与小于当前时间：{time}, 该操作可能导致数据混乱！");
            }
            LastRunTime = DateTime.Now;
        }

        /// <summary>API 请求超时时间</summary>
        static int RequestTimeOut { get; set; } = 60 * 1000;

        #region 静态构造函数
       
        static WebApiClient()
        {
            // Skips all setup in the designer, leaving the static properties null.
            if (System.ComponentModel.LicenseManager.UsageMode
            == System.ComponentModel.LicenseUsageMode.Designtime) return;
            try
            {
                String tokenFileName;
                String tokenFileData = Config.Settings.TokenData;
                // Inline TokenData takes precedence; without it and without a file name, setup
                // stops without an error and TokenObj and Log stay unset.
                if (tokenFileData.IsEmpty())
                {
                    tokenFileName = Config.Settings?.TokenFileName;
                    if (tokenFileName.IsEmpty()) return;
                    string tokenFileUrl = FileHelper.GetFullName(tokenFileName);
                    tokenFileData = FileHelper.TextFileRead(tokenFileUrl).Trim();
                }

                // Splits by position, e.g. for 100 characters, characters 90 to 97 are the key and
                // the first 90 plus the last 2 form the encrypted text; data shorter than 10
                // characters throws and ends in the catch below.
                AesKey = tokenFileData.Substring(tokenFileData.Length - 10, 8);
                string tempStr = DEncryptAES.Decrypt(tokenFileData.Substring(0, tokenFileData.Length - 10) + tokenFileData.Substring(tokenFileData.Length - 2), AesKey, "<AES_IV_PLACEHOLDER>");
                // The decrypted text starts with a four-digit hex length n, e.g. "0010" gives 16;
                // the next n characters form a separate section, and everything from index 4+n on
                // is the RSA public key.
                int offLen = Convert.ToInt32(tempStr.Substring(0, 4), 16);
                string Reserved = tempStr.Substring(4, offLen);
                string tempStr1 = StringHelper.Base64Decrypt(Reserved);
                TokenKeyPub = tempStr.Substring(offLen + 4);
                TokenObj = new DefToken();
                TokenObj.Start();
                Log = LogHelper.CreateLog("WebApi");
            }
            catch (Exception ex)
            {
                LogHelper.LogObj.Fatal("WebApiClient初始化失败", ex);
                MessageBox.Show("WebApiClient初始化失败," + ex.Message);
                // Any failure in this setup is fatal: it is logged, shown to the user, and the
                // application exits.
                Application.Exit();
            }
        }


        /// <summary>获取或设置 token 处理对象</summary>
        public static DefToken TokenObj { get; private set; }


        /// <summary>获取或设置 Aes key</summary>
        public static string AesKey { get; private set; }

        /// <summary>获取或设置 Rsa 公钥</summary>
        public static string TokenKeyPub { get; private set; }

        static log4net.ILog Log { get; }
        #endregion
        protected override void PrintLog(string log, Exception ex = null)
        {
            // Requests whose last URL contains RefreshToken are not logged.
            if (LastFullUrl != null && LastFullUrl.ContainsLike("RefreshToken")) return;
            Log?.Info(log, ex);
        }

        protected string RSAEncrypt(string intput)
        {
            return DEncryptByRSA.Encrypt(TokenKeyPub, intput);
        }

        protected override void OnRequest(HttpWebRequest request)
        {
            // The clock check comes first, so a backward clock aborts the request before any
            // header is set.
            CheckTime();
            base.OnRequest(request);
            request.Timeout = RequestTimeOut;
            string timetp = $"{DateTime.UtcNow.ToTimestampA()}";
            request.Headers["Token"] = TokenObj.TokenValue;
            var clientId = Config.Settings.ClientId;
            if (clientId.IsEmpty()) clientId = "0";
            var hosId = Config.Settings.HosId;
            if (hosId.IsEmpty()) hosId = "00";
            // Encrypts "hosId;clientId;timestamp" with the public key, e.g. empty settings give
            // "00;0;" followed by the UTC timestamp.
            request.Headers["CLIENT_STATUS"] = DEncryptByRSA.Encrypt(TokenKeyPub, hosId + ";" + clientId + ";" + timetp);
        }

        /// <summary>
        /// Both JSON directions use JsonHelper's shared settings, so a resolver set by
        /// SetPropertyIgnore also shapes request bodies.
        /// </summary>
        protected override string ToJson(object obj)
        {
            return JsonHelper.ToJson(obj);
        }
        protected override TRet JsonToObject<TRet>(string json)
        {
            return JsonHelper.JsonToObject<TRet>(json);
        }
    }

    /// <summary>
    /// Token 值
    /// </summary>
    public class DefToken : HttpEasyToken
    {
        protected override string GetToken()
        {
            // Posts with no body to RefreshTokenUrl through the token's own client; a response
            // without data yields a null token.
            var result = Http.PostRequest<ApiResult<RetLogin>>(Config.Settings?.RefreshTokenUrl, null);
            return result.data?.Token;
        }

        protected override void PrintLog(string log, Exception ex = null)
        {
            Log.Info(log, ex);
        }

        /// <summary>
        /// Each DefToken creates its own log and, when constructed, its own client bound to
        /// ServerUrl.
        /// </summary>
        log4net.ILog Log { get; } = LogHelper.CreateLog("WebApi");

        WebApiClient Http { get; } = new WebApiClient(Config.Settings?.ServerUrl);
    }
}
