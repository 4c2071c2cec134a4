namespace His.Com.Win.MI
{
    /// <summary>
    /// Outpatient insurance actions are numbered from 101, which keeps them apart from the
    /// inpatient codes starting at 201.
    /// </summary>
    public enum EmMIOptAction
    {
        /// <summary>
        /// 医保读卡
        /// </summary>
        医保读卡 = 101,
        /// <summary>
        /// 登记保存
        /// </summary>
        登记保存 = 102,
        /// <summary>
        /// 挂号
        /// </summary>
        挂号 = 103,
        /// <summary>
        /// 挂号撤销
        /// </summary>
        挂号撤销 = 104,
        /// <summary>
        /// 费用撤销
        /// </summary>
        费用撤销 = 105,
        /// <summary>
        /// Pre-settlement analysis uses 110, leaving a gap after 105.
        /// </summary>
        事前分析 = 110,

    }
}
