namespace His.Com.Win
{
    /// <summary>
    /// Values are cycle lengths in minutes: D=1440 is 24×60 and W=10080 is 7×1440. ST and T are not
    /// durations.
    /// </summary>
    public enum EmFrequencyCycleUnit
    {
        /// <summary>
        /// 一天
        /// </summary>
        D = 1440,
        /// <summary>
        /// 小时
        /// </summary>
        H = 60,
        /// <summary>
        /// 一周
        /// </summary>
        W = 10080,
        /// <summary>
        /// 立即
        /// </summary>
        ST = 0,
        /// <summary>
        /// 一次
        /// </summary>
        T = 1
    }
}
