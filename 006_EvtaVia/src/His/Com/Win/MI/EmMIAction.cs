namespace His.Com.Win.MI
{
    /// <summary>
    /// Codes are explicit, not sequential (51 follows 14), and stay apart from the outpatient 10x
    /// and inpatient 20x action codes.
    /// </summary>
    public enum EmMIAction
    {
        /// <summary>
        /// 医保读卡
        /// </summary>
        医保读卡 = 10,
        /// <summary>
        /// 慢病查询
        /// </summary>
        慢病查询 = 11,
        /// <summary>
        /// 医保目录详情查看
        /// </summary>
        医保目录详情查看 = 12,

        /// <summary>
        /// 医保目录查询
        /// </summary>
        医保目录查询 = 13,
        /// <summary>
        /// 医保限价查询
        /// </summary>
        医保限价查询 = 14,
        /// <summary>
        /// 追溯码映射信息
        /// </summary>
        追溯码映射信息 = 51
    }
}
