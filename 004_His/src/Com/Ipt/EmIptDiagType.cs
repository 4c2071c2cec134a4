namespace His.Com.Ipt
{
    /// <summary>
    /// 住院诊断类型
    /// </summary>
    public enum EmIptDiagType
    {
        /// <summary>
        /// 门诊诊断
        /// </summary>
        门诊诊断 = 1,

        /// <summary>
        /// 入院诊断
        /// </summary>
        入院诊断 = 2,

        /// <summary>
        /// 初步诊断
        /// </summary>
        初步诊断 = 3,

        /// <summary>
        /// 补充诊断
        /// </summary>
        补充诊断 = 4,

        /// <summary>
        /// 修正诊断
        /// </summary>
        修正诊断 = 5,

        /// <summary>
        /// 术前诊断
        /// </summary>
        术前诊断 = 6,

        /// <summary>
        /// 术后诊断
        /// </summary>
        术后诊断 = 7,

        /// <summary>
        /// 院内诊断
        /// </summary>
        院内诊断 = 8,

        /// <summary>
        /// 病理诊断
        /// </summary>
        病理诊断 = 11,

        /// <summary>
        /// 最终诊断
        /// </summary>
        最终诊断 = 12,

        /// <summary>
        /// 其它诊断
        /// </summary>
        其它诊断 = 100,

        /// <summary>
        /// 出院诊断
        /// </summary>
        出院诊断 = 101,

        /// <summary>
        /// 死亡诊断
        /// </summary>
        死亡诊断 = 102
    }
}
