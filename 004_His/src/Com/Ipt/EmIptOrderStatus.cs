namespace His.Com.Ipt
{
    /// <summary>
    /// 住院医嘱状态
    /// </summary>
    public enum EmIptOrderStatus
    {
        /// <summary>
        /// 新开
        /// </summary>
        新开 = -1,

        /// <summary>
        /// 新开转抄
        /// </summary>
        新开转抄 = 1,

        /// <summary>
        /// 作废
        /// </summary>
        作废 = -2,

        /// <summary>
        /// 作废转抄
        /// </summary>
        作废转抄 = 2,

        /// <summary>
        /// 停止
        /// </summary>
        停止 = -3,

        /// <summary>
        /// 停止转抄
        /// </summary>
        停止转抄 = 3,

        /// <summary>
        /// 结束
        /// </summary>
        结束 = 0
    }
}
