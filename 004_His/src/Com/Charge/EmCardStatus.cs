namespace His.Com.Charge
{
    /// <summary>
    /// 就诊卡-卡状态
    /// </summary>
    public enum EmCardStatus
    {
        /// <summary>
        /// 正常
        /// </summary>
        正常 = 0,

        /// <summary>
        /// 挂失
        /// </summary>
        挂失 = 11,

        /// <summary>
        /// 注销
        /// </summary>
        注销 = 12
    }
}
