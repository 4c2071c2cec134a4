namespace His.Com.Charge
{
    /// <summary>
    /// 收费来源
    /// </summary>
    public enum EmChargeSource
    {
        /// <summary>
        /// 收费处
        /// </summary>
        收费处 = 1,

        /// <summary>
        /// 挂号
        /// </summary>
        挂号 = 2,

        /// <summary>
        /// 医生站
        /// </summary>
        医生站 = 3,

        /// <summary>
        /// 医技
        /// </summary>
        医技 = 4
    }
}
