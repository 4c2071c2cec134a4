namespace His.Com.Enums
{
    /// <summary>
    /// 工作人员类型
    /// </summary>
    public enum EmEmpType
    {
        /// <summary>
        /// 其它
        /// </summary>
        其它=0,

        /// <summary>
        /// 医生
        /// </summary>
        医生=1,

        /// <summary>
        /// 收费员
        /// </summary>
        收费=2,
        
        /// <summary>
        /// 药师
        /// </summary>
        药师=3,

        /// <summary>
        /// 护士
        /// </summary>
        护士=4,

        /// <summary>
        /// 医技
        /// </summary>
        医技=5
    }
}
