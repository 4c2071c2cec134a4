namespace His.Com.Charge
{
    /// <summary>
    /// 费用来源
    /// </summary>
    public enum EmFeeSource
    {
        /// <summary>
        /// 挂号
        /// </summary>
        挂号 = 1,

        /// <summary>
        /// 医嘱
        /// </summary>
        医嘱 = 2,

        /// <summary>
        /// 收费附加
        /// </summary>
        收费附加 = 3
    }
}
