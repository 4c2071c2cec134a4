namespace His.Com.Ipt
{
    /// <summary>
    /// 住院医保状态
    /// </summary>
    public enum EmIptMIStatus
    {
        /// <summary>
        /// 无
        /// </summary>
        无 = 0,

        /// <summary>
        /// 入院办理
        /// </summary>
        入院办理 = 1,

        /// <summary>
        /// 入院撤销
        /// </summary>
        入院撤销 = 2,

        /// <summary>
        /// 信息变更
        /// </summary>
        信息变更 = 3,

        /// <summary>
        /// 出院办理
        /// </summary>
        出院办理 = 4,

        /// <summary>
        /// 出院撤销
        /// </summary>
        出院撤销 = 5
    }
}
