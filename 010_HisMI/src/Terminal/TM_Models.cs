/*
 * Plain data carriers for the electronic-credential calls: the auth input, a check input that
 * extends it with authNo so both requests carry the same org, business, office and operator
 * fields, and the insured person's identity that the check returns.
 */
namespace His.MI.Terminal
{
    /// <summary>
    /// 电子凭证授权（cn.nhsa.ec.auth）输入
    /// </summary>
    public class TM_EcAuth_Ipt
    {
        public string orgId { get; set; }
        public string outBizNo { get; set; }
        public string businessType { get; set; }
        public string officeId { get; set; }
        public string officeName { get; set; }
        public string operatorId { get; set; }
        public string operatorName { get; set; }
    }

    /// <summary>
    /// 授权核验（cn.nhsa.auth.check）输入：ec.auth 返回的 authNo 与新的业务流水号
    /// </summary>
    public class TM_AuthCheck_Ipt : TM_EcAuth_Ipt
    {
        /// <summary>
        /// Every field of TM_EcAuth_Ipt comes along through inheritance, so a check request is
        /// filled the same way as an auth request plus this value.
        /// </summary>
        public string authNo { get; set; }
    }

    /// <summary>
    /// 授权核验（cn.nhsa.auth.check）输出：参保人身份
    /// </summary>
    public class TM_AuthCheck_Opt
    {
        public string ecToken { get; set; }
        public string idNo { get; set; }
        public string idType { get; set; }
        public string userName { get; set; }
        public string insuOrg { get; set; }
    }
}
