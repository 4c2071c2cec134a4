namespace His.Com.Ipt
{
    /// <summary>
    /// 住院状态
    /// </summary>
    public enum EmIptStatus
    {
        /// <summary>
        /// 新入院
        /// </summary>
        新入院 = 10,

        /// <summary>
        /// 在床
        /// </summary>
        在床 = 20,

        /// <summary>
        /// 出区未结算
        /// </summary>
        出区未结算 = 30,

        /// <summary>
        /// 出院结算
        /// </summary>
        出院结算 = 100,

        /// <summary>
        /// 取消入院
        /// </summary>
        取消入院 = -999
    }
}
