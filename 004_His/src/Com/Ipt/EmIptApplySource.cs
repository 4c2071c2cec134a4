namespace His.Com.Ipt
{
    /// <summary>
    /// 入院住院申请来源
    /// </summary>
    public enum EmIptApplySource
    {
        /// <summary>
        /// 医生
        /// </summary>
        医生申请 = 1,

        /// <summary>
        /// 护士
        /// </summary>
        护士申请 = 2
    }
}
