using EvtaVia.Helpers;
using System;

namespace EvtaVia.Win
{
    /// <summary>
    /// Card and ID readers: the reader service (the outside-device listener, e.g.
    /// http://127.0.0.1:2001/data) is asked with ?type= the reader type named in the settings and
    /// answers an ApiResult.
    /// </summary>
    public static partial class GlobalTool
    {
        /// <summary>
        /// 读就诊卡：data 为卡号
        /// </summary>
        public static ApiResult<string> ReadCardNo()
        {
            return ReadDevice<ApiResult<string>>(Config.Settings.CardReaderURL, Config.Settings.CardReaderType);
        }

        /// <summary>
        /// 读身份证：ExtendData 中 IDNo、NameCN、BirthdayVal、Sex、SexName
        /// </summary>
        public static ApiResult ReadID()
        {
            return ReadDevice<ApiResult>(Config.Settings.IDReaderURL, Config.Settings.IDReaderType);
        }

        /// <summary>
        /// Asks an outside-device listener on host:port (its /data/ address) with ?type= and the
        /// data as JSON; the answer is an ApiResult whose ExtendData holds the values.
        /// </summary>
        public static ApiResult GetExternData(string host, int port, string type, object data)
        {
            return ReadDevice<ApiResult>($"http://{host}:{port}/data/", type, data);
        }

        static TRet ReadDevice<TRet>(string url, string type, object data = null) where TRet : ApiResult, new()
        {
            var http = new HttpEasy();
            int status = http.Post(url + "?type=" + Uri.EscapeDataString(type ?? ""), data == null ? "{}" : JsonHelper.ToJson(data), out string result);
            if (status == 200)
            {
                try
                {
                    var ret = JsonHelper.JsonToObject<TRet>(result);
                    if (ret != null) return ret;
                }
                catch (Exception ex)
                {
                    LogHelper.LogObj.Error("读卡应答错误：" + result, ex);
                }
            }
            return new TRet { code = ApiResult.CodeErr, msg = "读卡失败：" + result };
        }
    }
}
