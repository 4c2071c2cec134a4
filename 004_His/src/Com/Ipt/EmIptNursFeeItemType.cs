namespace His.Com.Ipt
{
    /// <summary>
    /// 住院护士站-费用项目类型
    /// </summary>
    public enum EmIptNursFeeItemType
    {
        /// <summary>
        /// 普通账单
        /// </summary>
        普通账单 = 1,

        /// <summary>
        /// 床位费
        /// </summary>
        床位费 = 2
    }
}
