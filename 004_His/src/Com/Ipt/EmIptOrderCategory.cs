namespace His.Com.Ipt
{
    /// <summary>
    /// 住院医嘱分类
    /// </summary>
    public enum EmIptOrderCategory
    {
        /// <summary>
        /// 常规
        /// </summary>
        常规 = 1,

        /// <summary>
        /// 护理常规
        /// </summary>
        护理常规 = 2,

        /// <summary>
        /// 出院带药
        /// </summary>
        出院带药 = 3,

        /// <summary>
        /// 自备药
        /// </summary>
        自备药 = 4,

        /// <summary>
        /// 转科
        /// </summary>
        转科 = 11,

        /// <summary>
        /// 出院
        /// </summary>
        出院 = 12
    }
}
