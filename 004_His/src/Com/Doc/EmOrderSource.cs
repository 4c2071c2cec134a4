namespace His.Com.Doc
{
    /// <summary>
    /// 医嘱来源
    /// </summary>
    public enum EmOrderSource
    {
        /// <summary>
        /// 医生录入
        /// </summary>
        医生=0,

        /// <summary>
        /// 挂号
        /// </summary>
        挂号=1,

        /// <summary>
        /// 收费
        /// </summary>
        收费=2,

        /// <summary>
        /// 医技
        /// </summary>
        医技=3
    }
}
