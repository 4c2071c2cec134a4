namespace His.MI.Terminal
{
    /// <summary>
    /// 电子凭证_授权结果_传入终端平台的扩展数据
    /// </summary>
    public class TM_EcAuth_Opt
    {
        /// <summary>
        /// 应用用户id
        /// </summary>
        public string appUserId { get; set; }
        /// <summary>
        /// 授权号
        /// </summary>
        public string authNo { get; set; }
        /// <summary>
        /// 业务流水号
        /// </summary>
        public string bizNo { get; set; }
        /// <summary>
        /// 就诊卡号
        /// </summary>
        public string cardNo { get; set; }
        /// <summary>
        /// 医保经办机构标识
        /// </summary>
        public string insuOrg { get; set; }
        /// <summary>
        /// 授权码
        /// </summary>
        public string outBizNo { get; set; }
        /// <summary>
        /// 用过后请令牌
        /// </summary>
        public string fToken { get; set; }
    }
}
