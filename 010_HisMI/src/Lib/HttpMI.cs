using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Object;
using EvtaVia.Win;
using His.Com.Win;
using His.Com.MI.Model;
using log4net;
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace His.MI.Lib
{
    /// <summary>
    /// 文件上传(9101)输出
    /// </summary>
    public class MI9101_opt
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public string dld_endtime { get; set; }
    }

    /// <summary>
    /// Talks to the MI centre: each transaction (infno) is a BaseInput envelope POSTed as JSON to
    /// the transaction's address (MI_Api row of that ID, else MI_Server_Url/infno); the answer is a
    /// BaseOutput. A connection failure answers infcode -9999 (callers then keep a record pending).
    /// </summary>
    public class HttpMI
    {
        public static ILog Log { get; } = LogHelper.CreateLog("MI");

        /// <summary>
        /// The object named by the HttpObjName setting, else this class.
        /// </summary>
        public static HttpMI Create()
        {
            var name = ConfigMI.Settings?.HttpObjName;
            if (name.IsEmpty()) return new HttpMI();
            return ObjectTool.GetObject<HttpMI>(name) ?? new HttpMI();
        }

        public His.Com.MI.MICom.Config Settings => ConfigMI.Settings;

        /// <summary>
        /// Adds the gateway signature headers (x-tif-*) to each request.
        /// </summary>
        public bool MustSign { get; set; }

        /// <summary>
        /// Runs on each envelope after its header is filled, before it is sent.
        /// </summary>
        public event Action<BaseInput> OnPostBefore;

        /// <summary>
        /// The address of a transaction: the MI_Api row's ApiUrl (absolute, or under MI_Server_Url),
        /// else MI_Server_Url/infno. A text that is already an address is returned as it is.
        /// </summary>
        public virtual string GetMIUrl(string infno)
        {
            if (infno.IsEmpty() || infno.Contains("://")) return infno;
            var url = ConfigMI.ApiList == null ? null : ConfigMI.GetApiUrl(infno);
            if (url.IsEmpty()) url = infno;
            if (url.Contains("://")) return url;
            return (Settings?.MI_Server_Url ?? "").TrimEnd('/') + "/" + url.TrimStart('/');
        }

        /// <summary>
        /// Fills the envelope's header from the settings and the logged in user, and gives it a new
        /// msgid and inf_time.
        /// </summary>
        public virtual void InitBaseData(BaseInput input)
        {
            var s = Settings ?? new His.Com.MI.MICom.Config();
            input.fixmedins_code = s.fixmedins_code;
            input.fixmedins_name = s.fixmedins_name;
            if (input.mdtrtarea_admvs.IsEmpty()) input.mdtrtarea_admvs = s.mdtrtarea_admvs;
            input.recer_sys_code = s.recer_sys_code ?? string.Empty;
            input.infver = s.infver;
            input.opter = UserSession.UserInfoEx?.EmpNo ?? LoginUser.UserId;
            input.opter_name = LoginUser.UserName;
            input.dev_no = ConfigMI.LocalMac ?? string.Empty;
            input.dev_safe_info = ConfigMI.LocalIp ?? string.Empty;
            input.Init();
        }

        public BaseOutput_def MIPost(string infno, object input, string insuplc_admdvs = null)
        {
            return MIPost<BaseOutput_def, BaseOutput_def>(infno, input, s => SetAdmdvs(s, insuplc_admdvs));
        }

        public BaseOutput<T> MIPost<T>(string infno, object input, string insuplc_admdvs = null)
        {
            return MIPost<BaseOutput<T>, T>(infno, input, s => SetAdmdvs(s, insuplc_admdvs));
        }

        static void SetAdmdvs(BaseInput input, string insuplc_admdvs)
        {
            if (insuplc_admdvs.IsNotEmpty()) input.insuplc_admdvs = insuplc_admdvs;
        }

        internal TOut MIPost<TOut, T>(string infno, object input, Action<BaseInput> onSetInput) where TOut : BaseOutput<T>, new()
        {
            var data = new BaseInput { infno = infno, input = input };
            InitBaseData(data);
            onSetInput?.Invoke(data);
            OnPostBefore?.Invoke(data);
            var json = EvtaVia.Win.JsonHelper.ToJson(data);
            int code = MIPost(GetMIUrl(infno), json, out string retStr);
            Log.Info($"【{infno}】{data.msgid} 状态：{code}\r\n输入：{json}\r\n输出：{retStr}");
            if (code != 200)
            {
                var err = new TOut { infcode = -9999, err_msg = $"医保中心连接失败({code})，{retStr}", HttpStatus = code, Ipt_MsgId = data.msgid };
                return err;
            }
            TOut ret;
            try
            {
                ret = EvtaVia.Win.JsonHelper.JsonToObject<TOut>(retStr) ?? new TOut { infcode = -1, err_msg = "医保中心应答为空" };
            }
            catch (Exception ex)
            {
                ret = new TOut { infcode = -1, err_msg = "医保中心应答格式错误，" + ex.Message };
            }
            ret.Ipt_MsgId = data.msgid;
            return ret;
        }

        /// <summary>
        /// POSTs the text to the address; the HTTP status (0 when it can't connect) and the answer.
        /// </summary>
        public int MIPost(string url, string json, out string retStr)
        {
            var http = new SignedHttp { Owner = this };
            return http.Post(url, json, out retStr);
        }

        /// <summary>
        /// 冲正(2601) of an earlier transaction (oinfno) by its message id.
        /// </summary>
        public BaseOutput_def Call_2601(MI2601_ipt_data data, string insuplc_admdvs)
        {
            return MIPost("2601", new { data }, insuplc_admdvs);
        }

        public bool Call_2601(string oinfno, string psn_no, string omsgid, string insuplc_admdvs)
        {
            return Call_2601(new MI2601_ipt_data { oinfno = oinfno, psn_no = psn_no, omsgid = omsgid }, insuplc_admdvs).OK;
        }

        /// <summary>
        /// The person behind an electronic MI QR code, asked of the electronic credential service
        /// (EC_URL, else MI_Server_Url/ec.query).
        /// </summary>
        public MI_qrcode_opt Call_QRCode(string qrCode)
        {
            var s = Settings ?? new His.Com.MI.MICom.Config();
            var input = new MI_qrcode_ipt
            {
                ecQrCode = qrCode,
                orgId = s.fixmedins_code,
                operatorId = LoginUser.UserId,
                operatorName = LoginUser.UserName,
                officeName = LoginUser.DeptName,
                termIp = ConfigMI.LocalIp,
            };
            var url = s.EC_URL.IsNotEmpty() ? s.EC_URL : GetMIUrl("ec.query");
            int code = MIPost(url, new { data = input }.ToJson(), out string retStr);
            Log.Info($"【电子凭证】状态：{code}，输出：{retStr}");
            if (code != 200) return new MI_qrcode_opt("电子凭证服务连接失败，" + retStr);
            return retStr.JsonToObject<MI_qrcode_opt>() ?? new MI_qrcode_opt("电子凭证服务应答为空");
        }

        /// <summary>
        /// 文件上传(9101): the file's bytes under the given name; the answer has its file_qury_no.
        /// </summary>
        public BaseOutput<MI9101_opt> Call_9101_Upload(string fileName, byte[] bytes)
        {
            return MIPost<MI9101_opt>("9101", new
            {
                fsUploadIn = new MI9101_ipt_fsUploadIn { @in = bytes, filename = fileName, fixmedins_code = Settings?.fixmedins_code }
            });
        }

        /// <summary>
        /// 文件下载(9102): writes the file's bytes to the stream and closes it; false when the centre refuses.
        /// </summary>
        public bool Call_9102_Download(Stream stream, string fileQuryNo, string fileName)
        {
            var ret = MIPost<byte[]>("9102", new
            {
                fsDownloadIn = new MI9102_ipt_fsDownloadIn { file_qury_no = fileQuryNo, filename = fileName, fixmedins_code = Settings?.fixmedins_code }
            });
            if (!ret.OK || ret.output == null)
            {
                Log.Error($"【9102】下载文件 {fileQuryNo} 失败，{ret.err_msg}");
                return false;
            }
            stream.Write(ret.output, 0, ret.output.Length);
            stream.Close();
            return true;
        }

        /// <summary>
        /// JSON POST with the gateway headers when MustSign is set: x-tif-paasid, x-tif-timestamp,
        /// x-tif-nonce and x-tif-signature = SHA256(timestamp + token + nonce + timestamp).
        /// </summary>
        class SignedHttp : HttpEasy
        {
            public HttpMI Owner;

            protected override void OnRequest(HttpWebRequest request)
            {
                base.OnRequest(request);
                request.ContentType = "application/json;charset=utf-8";
                request.Timeout = 60000;
                if (!Owner.MustSign) return;
                var timestamp = $"{(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds:0}";
                var nonce = Guid.NewGuid().ToString("N");
                string sign;
                using (var sha = SHA256.Create())
                {
                    var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(timestamp + Owner.Settings?.token + nonce + timestamp));
                    sign = BitConverter.ToString(hash).Replace("-", "").ToLower();
                }
                request.Headers["x-tif-paasid"] = Owner.Settings?.paasid ?? "";
                request.Headers["x-tif-timestamp"] = timestamp;
                request.Headers["x-tif-nonce"] = nonce;
                request.Headers["x-tif-signature"] = sign;
            }
        }
    }
}

namespace His.MI
{
    using His.MI.Lib;

    /// <summary>
    /// The posts whose envelope the caller sets itself (signtype, cainfo ...). Extension methods,
    /// so that a null third argument still means the insured area of the instance methods.
    /// </summary>
    public static class HttpMIExtend
    {
        public static BaseOutput_def MIPost(this HttpMI http, string infno, object input, Action<BaseInput> onSetInput)
        {
            return http.MIPost<BaseOutput_def, BaseOutput_def>(infno, input, onSetInput);
        }

        public static BaseOutput<T> MIPost<T>(this HttpMI http, string infno, object input, Action<BaseInput> onSetInput)
        {
            return http.MIPost<BaseOutput<T>, T>(infno, input, onSetInput);
        }
    }
}
