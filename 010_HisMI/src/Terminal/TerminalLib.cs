/*
 * Performs face-based insurance identity authentication by calling the native NationECCode.dll
 * entry point twice. An ec.auth transaction returns an authNo, which goes into an auth.check
 * transaction that returns the identity data. Each request is a TM_BaseInput serialized to JSON
 * and sent to the FaceDevUrl from ConfigMI.Settings, so ConfigMI.Init must have run first. Both
 * calls are logged to the MI logger, and the check's data is attached to the returned ApiResult.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using His.Com.MI.Model;
using His.Com.Win;
using log4net;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace His.MI.Terminal
{
    public class TerminalLib
    {
        //读取人员信息
        [DllImport("NationECCode.dll")]
        public static extern long NationEcTrans(string strUrl, string InData, StringBuilder OutData);

        /// <summary>
        /// Sequence counter for business numbers, separate from the one in ReadMICard_js.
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
            // Same scheme as the reader's: a timestamp plus a four-digit suffix that runs from
            // 0001 to 9000 and then wraps.
            if (SortNo > 9000)
                SortNo = 1;
            var ret = $"{DateTime.Now:yyyyMMddHHmmss}{SortNo++:0000}";
            return ret;
        }


        /// <summary>
        /// 医保身份认证
        /// </summary>
        /// <param name="businessType">业务类型 药店发送 01101 诊所发送 01102 医院发送 01103 西药合管发送01104 中药合管发送 01105</param>
        /// <param name="officeId">科室ID</param>
        /// <param name="officeName">科室名称</param>
        /// <returns></returns>
        public static ApiResult EcAuth(string businessType = "01101", string officeId = "", string officeName = "")
        {
            string FaceDevUrl = ConfigMI.Settings.FaceDevUrl; ;
            TM_EcAuth_Ipt data = new TM_EcAuth_Ipt
            {
                orgId = ConfigMI.Settings.fixmedins_code,
                outBizNo = GetBizNo(),
                businessType = businessType,
                officeId = officeId,
                officeName = officeName,
                operatorId = UserSession.UserInfoEx?.EmpNo,
                operatorName = UserSession.UserInfoEx?.EmpName
            };
            var inputStr = new TM_BaseInput { transType = "cn.nhsa.ec.auth", orgId = data.orgId, data = data }.ToJson();
            // The native call writes its JSON reply into this 2048-capacity buffer; it is cleared
            // and reused for the second call.
            StringBuilder retStr = new StringBuilder(2048);
            var ret = NationEcTrans(FaceDevUrl, inputStr, retStr);
            // The native return value is only logged; success is decided by code == 0 in the
            // parsed reply.
            TM_BaseOutput<TM_EcAuth_Opt> output = retStr.ToString().JsonToObject<TM_BaseOutput<TM_EcAuth_Opt>>();
            Log.Info($"url:{FaceDevUrl} ，cn.nhsa.ec.auth，结果：{ret} \r\n输入: \r\n{inputStr}, 输出:{retStr}");
            if (output == null || output.code != 0)
            {
                return ApiResult.RetErr($"刷脸身份授权出错，code:{output?.code} , msg: {output?.message}");
            }
            // The check reuses the office and operator of the first request but takes a new
            // business number.
            var dataCheck = new TM_AuthCheck_Ipt
            {
                authNo = output.data.authNo,

                businessType = businessType,
                officeId = data.officeId,
                officeName = data.officeName,
                operatorId = data.operatorId,
                operatorName = data.operatorName,
                orgId = data.orgId,
                outBizNo = GetBizNo()
            };
            var checkStr= new TM_BaseInput { transType = "cn.nhsa.auth.check", orgId = data.orgId, data = dataCheck }.ToJson();
            retStr.Clear();
            var rt= NationEcTrans(FaceDevUrl, checkStr, retStr);
            Log.Info($"url:{FaceDevUrl} ，cn.nhsa.auth.check，结果：{rt} \r\n输入: \r\n{checkStr}, 输出:{retStr}");
            TM_BaseOutput<TM_AuthCheck_Opt> outAuthCheck = retStr.ToString().JsonToObject<TM_BaseOutput<TM_AuthCheck_Opt>>();
            if (outAuthCheck == null || outAuthCheck.code != 0)
            {
                return ApiResult.RetErr($"刷脸获取医保身份失败，code:{outAuthCheck?.code} , msg: {outAuthCheck?.message}");
            }
            // The check data is attached as extended values, which ReadMICardBase.ReadFace reads
            // back by name, such as ecToken and idNo.
            var ret1 = ApiResult.RetOK("");
            ret1.SetExtendObj(outAuthCheck.data);
            return ret1;
        }

        public static ILog Log
        {
            get;
        } = EvtaVia.LogHelper.CreateLog("MI");
    }
}
