namespace His.Com.MI
{
    /// <summary>
    /// 医保调用类型
    /// </summary>
    public enum EmMICallType
    {
        /// <summary>
        /// 签到
        /// </summary>
        签到 = 1,

        /// <summary>
        /// 基本信息
        /// </summary>
        基本信息 = 2,

        /// <summary>
        /// 挂号
        /// </summary>
        挂号 = 3
    }
}
