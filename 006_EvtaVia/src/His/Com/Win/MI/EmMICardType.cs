namespace His.Com.Win.MI
{
    /// <summary>
    /// 医保读卡刷卡方式
    /// </summary>
    public enum EmMICardType
    {
        /// <summary>
        /// 实体卡
        /// </summary>
        实体卡 = 1,   
        /// <summary>
        /// 电子医保卡
        /// </summary>
        电子医保卡 = 2,
        /// <summary>
        /// 刷脸
        /// </summary>
        刷脸 = 3,
        /// <summary>
        /// 身份证号
        /// </summary>
        身份证号 = 4,
     
    }
}
