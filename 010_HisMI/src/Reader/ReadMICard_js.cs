/*
 * Implements a reader that sends every operation to the external reader program through
 * GlobalTool.GetMIReader under the key "jiang-su", packing an operation name and a JSON payload
 * into a DictExtend. Init sends library setup parameters built from the MI configuration.
 * ReadCard, ReadQRCode and ReadFace send their own requests and map the returned extended values,
 * or the JSON embedded in them, into MICardRet. Face reading runs two transactions in order, auth
 * then check, passing the authNo from the first into the second. Manual ID entry is refused.
 */
using System;
using EvtaVia.Extend;
using EvtaVia.Win;
using His.Com.MI.Model;
using His.Com.Win;
using His.Com.Win.MI;
using His.MI.Terminal;
using His.MI.Lib;
using EvtaVia;
using System.Windows.Forms;
using log4net;

namespace His.MI.Reader
{
    public class ReadMICard_js : ReadMICardBase
    {
        /// <summary>
        /// Puts ReadType and InJsonStr into the input dictionary, lets the caller add extra keys,
        /// and returns the reader's result unchanged, which may be null.
        /// </summary>
        private ApiResult GetExternData(string ReadType, string InJsonStr, Action<DictExtend> OnSetInData = null)
        {
            DictExtend inData = new DictExtend();
            inData["ReadType"] = ReadType;
            inData["InJsonStr"] = InJsonStr;
            OnSetInData?.Invoke(inData);
            var retItem = GlobalTool.GetMIReader("jiang-su", inData);
            return retItem;
        }

        /// <summary>
        /// Writes to the same logger as HttpMI.
        /// </summary>
        private ILog Log => HttpMI.Log;

        protected internal override void Init()
        {
            try
            {
                // Uri throws on an empty or malformed server URL. The catch below only logs it, so
                // startup carries on with the library uninitialized.
                var uri = new Uri(ConfigMI.Settings.MI_Server_Url);
                var initParams = new
                {
                    ip = uri.Host,
                    port = uri.Port,
                    outtime = 60,
                    log_file_route = ConfigMI.DictData.GetValue("LIB_LOG_PATH") ?? "c:/yblib-logs",
                    nation_ec_url = ConfigMI.DictData.GetValue("EC_URL"),
                    version = "1",
                    interface_name = "hssServives",
                    sdk_version = "1.0.0",
                    access_key = ConfigMI.Settings.access_key,
                    secret_key = ConfigMI.Settings.secret_key,
                    fixmedins_code = ConfigMI.Settings.fixmedins_code,
                    admdvs = ConfigMI.Settings.mdtrtarea_admvs
                };
                // Removes every carriage return, line feed, tab and space from the serialized
                // JSON, including any inside string values, so the library receives one compact
                // line.
                var inJsonStr = initParams.ToJson().Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(" ", "");
                var retEx = GetExternData("InitLib", inJsonStr);
                // A failed init is only logged; Init still returns normally.
                if (!retEx)
                {
                    Log.Error("初始化动态库失败，" + retEx.msg);
                }
            }
            catch (Exception ex)
            {
                Log.Error("初始化医保读卡器（ReadMICard_js）异常", ex);
            }
        }

        protected override ApiResult<MICardRet> ReadCard()
        {
            MICardRet ret = null;
            // Card reading needs no JSON payload; a null result means the reader program did not
            // answer.
            var rett = GetExternData("ReadCard", null);
            if (rett == null)
                return ApiResult.RetErr(ret, "读取失败(retReader is null)，请检查读卡程序是否运行");
            if (!rett)
                return ApiResult.RetErr(ret, rett.msg);
            ret = new MICardRet()
            {
                mdtrt_cert_type = "03",
                mdtrt_cert_no = rett.GetExtendVal("卡号") + "|" + rett.GetExtendVal("pBusiCardInfo"),
                psn_cert_type = "01",
                certno = rett.GetExtendVal("社会保障号码"),
                psn_name = rett.GetExtendVal("姓名"),
                insuplc_admdvs = rett.GetExtendVal("参保地区划码"),
                card_sn = rett.GetExtendVal("卡识别码")
            };
            return ApiResult.RetOK(ret, "读取社保卡成功");
        }
        protected override ApiResult<MICardRet> ReadQRCode()
        {
            MICardRet ret = null;
            // Query body with fixed business and department values; the operator fields come from
            // the current user session.
            string inDataStr = new
            {
                fixmedins_code = ConfigMI.Settings.fixmedins_code,
                busstype = "ec.query",
                body = new
                {
                    busstype = "01101",
                    mdtrtId = "A02",
                    mdtrtName = "全科医疗科",
                    mdtrtOperater = UserSession.UserInfoEx.EmpNo,
                    mdtrtOperationDesc = UserSession.UserInfoEx.EmpName,
                    fixmedins_code = ConfigMI.Settings.fixmedins_code
                }
            }.ToJson();
            var retReader = GetExternData("ReadQR", inDataStr);
            if (retReader == null)
                return ApiResult.RetErr(ret, "读取失败(retReader is null)，请检查读卡程序是否运行");
            if (!retReader)
                return ApiResult.RetErr(ret, retReader.msg);

            // The reader returns the service reply as a JSON string under "data"; its OK flag, not
            // the reader's result, decides success.
            var data = retReader.GetExtendVal("data");
            var MI_qrCode = data.JsonToObject<MI_qrcode_opt>();
            if (!MI_qrCode.OK)
            {
                return ApiResult.RetErr(ret, $"电子医保失败，\r\n" + MI_qrCode.message);
            }

            ret = new MICardRet()
            {
                mdtrt_cert_type = "01",
                mdtrt_cert_no = MI_qrCode.data.ecToken,
                psn_cert_type = MI_qrCode.data.idType,
                certno = MI_qrCode.data.idNo,
                psn_name = MI_qrCode.data.userName,
                insuplc_admdvs = MI_qrCode.data.insuOrg,
                card_sn = string.Empty
            };
            return ApiResult.RetOK(ret, "读取电子凭证成功");
        }


        /// <summary>
        /// Sequence counter shared by all instances of this class and separate from TerminalLib's.
        /// </summary>
        static int SortNo
        {
            get; set;
        } = 1;

        /// <summary>
        /// 业务流水号
        /// </summary>
        /// <returns></returns>
        private static string GetBizNo()
        {
            if (SortNo > 9000)
                SortNo = 1;
            var ret = $"{DateTime.Now:yyyyMMddHHmmss}{SortNo++:0000}";
            return ret;
        }

        protected override ApiResult<MICardRet> ReadFace()
        {
            string businessType = "01101";
            // First transaction (ec.auth). The lambda adds FaceDevUrl to the reader input so the
            // program knows which face device to call.
            var inData1 = new TM_BaseInput
            {
                transType = "cn.nhsa.ec.auth",
                orgId = ConfigMI.Settings.fixmedins_code,
                data = new TM_EcAuth_Ipt
                {
                    orgId = ConfigMI.Settings.fixmedins_code,
                    outBizNo = GetBizNo(),
                    businessType = businessType,
                    officeId = LoginUser.DeptMICode,
                    officeName = LoginUser.DeptName,
                    operatorId = UserSession.UserInfoEx?.PsnCertNo2,
                    operatorName = UserSession.UserInfoEx?.EmpName
                }
            }.ToJson();
            var ret = GetExternData("ReadFace", inData1, inData => inData.SetValue("FaceDevUrl", ConfigMI.Settings.FaceDevUrl));
            if(!ret)
                return ApiResult.RetErr<MICardRet>( "【ReadFace-0101】" + ret.msg);
            // The terminal reply comes back as JSON under OutData. A missing reply or a nonzero
            // code is an error, and the 0102/0202 tags tell which step failed.
            var OutData1 = ret.GetExtendVal("OutData");
            var output1 = OutData1.JsonToObject<TM_BaseOutput<DictExtend>>();
            if (output1 == null || output1.code != 0)
            {
                return ApiResult.RetErr<MICardRet>("【ReadFace-0102】" + output1?.message);
            }
            // Second transaction (auth.check): it needs the authNo from the first reply and gets a
            // fresh business number.
            var inData2 = new TM_BaseInput
            {
                transType = "cn.nhsa.auth.check",
                orgId = ConfigMI.Settings.fixmedins_code,
                data = new TM_AuthCheck_Ipt
                {
                    authNo = output1.data.GetValue("authNo"),
                    businessType = businessType,
                    officeId = LoginUser.DeptMICode,
                    officeName = LoginUser.DeptName,
                    operatorId = UserSession.UserInfoEx?.PsnCertNo2,
                    operatorName = UserSession.UserInfoEx?.EmpName,
                    orgId = ConfigMI.Settings.fixmedins_code,
                    outBizNo = GetBizNo()
                }
            }.ToJson();
            ret = GetExternData("ReadFace", inData2, inData => inData.SetValue("FaceDevUrl", ConfigMI.Settings.FaceDevUrl));
            if (!ret)
                return ApiResult.RetErr<MICardRet>("【ReadFace-0201】" + ret.msg);
            var OutData2 = ret.GetExtendVal("OutData");
            var output2 = OutData2.JsonToObject<TM_BaseOutput<DictExtend>>();
            if (output2 == null || output2.code != 0)
            {
                return ApiResult.RetErr<MICardRet>("【ReadFace-0202】" + output2?.message);
            }
            // card_sn is left unset for face results.
            MICardRet mICardRet = new MICardRet()
            {
                mdtrt_cert_type = "01",
                mdtrt_cert_no = output2.data.GetValue("ecToken"),
                psn_cert_type = output2.data.GetValue("idType"),
                certno = output2.data.GetValue("idNo"),
                psn_name = output2.data.GetValue("userName"),
                insuplc_admdvs = output2.data.GetValue("insuOrg")
            };
            return ApiResult.RetOK(mICardRet, "人脸试别成功");
        }

        /// <summary>
        /// This reader always refuses manual ID entry with an error result.
        /// </summary>
        protected override ApiResult<MICardRet> ReadInputID()
        {
            return ApiResult.RetErr<MICardRet>("不支持直接输入身份证号码");
        }
    }
}
