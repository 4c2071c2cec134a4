namespace His.Com.Ipt
{
    /// <summary>
    /// 住院医嘱项目类型
    /// </summary>
    public enum EmIptOrderItemType
    {
        /// <summary>
        /// 药品
        /// </summary>
        药品 = 1,

        /// <summary>
        /// 中药
        /// </summary>
        中药 = 2,

        /// <summary>
        /// 嘱托
        /// </summary>
        嘱托 = 3,

        /// <summary>
        /// 检验
        /// </summary>
        检验 = 4,

        /// <summary>
        /// 检查
        /// </summary>
        检查 = 5,

        /// <summary>
        /// 诊疗项目
        /// </summary>
        诊疗项目 = 6,

        /// <summary>
        /// 诊疗套餐
        /// </summary>
        诊疗套餐 = 7,

        /// <summary>
        /// 材料
        /// </summary>
        材料 = 8
    }
}
