namespace His.Com.BaseInfo
{
    /// <summary>
    /// 护理文书打印类型
    /// </summary>
    public enum EmNursPrintType
    {
        /// <summary>
        /// 门诊
        /// </summary>
        门诊 = 1,

        /// <summary>
        /// 住院
        /// </summary>
        住院 = 2
    }
}
