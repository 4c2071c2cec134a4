using System.ComponentModel;

namespace His.Com.Enums
{
    /// <summary>
    /// 科室类型
    /// </summary>
    public enum EmDeptType
    {
        /// <summary>
        /// 医疗科室
        /// </summary>
        [Description("医疗科室")]
        医疗科室 = 1,

        /// <summary>
        /// 执行科室
        /// </summary>
        [Description("执行科室")]
        执行科室 = 2,

        /// <summary>
        /// 门诊护士站
        /// </summary>
        [Description("门诊护士站")]
        门诊护士站 = 3,

        /// <summary>
        /// 住院护士站
        /// </summary>
        [Description("住院护士站")]
        住院护士站 = 4,

        /// <summary>
        /// 药库
        /// </summary>
        [Description("药库")]
        药库 = 5,

        /// <summary>
        /// 药房
        /// </summary>
        [Description("药房")]
        药房 = 6,

        /// <summary>
        /// 手术部
        /// </summary>
        [Description("手术")]
        手术 = 7,

        /// <summary>
        /// 财务科
        /// </summary>
        [Description("财务")]
        财务 = 8,

        /// <summary>
        /// 其他
        /// </summary>
        [Description("其他")]
        其他 = 9
    }
}
