namespace His.Com.Ipt
{
    /// <summary>
    /// 入院住院申请状态
    /// </summary>
    public enum EmIptApplyStatus
    {
        /// <summary>
        /// 入院住院申请单新建
        /// </summary>
        待入院 = 0,

        /// <summary>
        /// 入院住院申请已处理
        /// </summary>
        已入院 = 1
    }
}
