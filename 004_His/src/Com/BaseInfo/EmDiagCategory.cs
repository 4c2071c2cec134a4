using System.ComponentModel;

namespace His.Com.BaseInfo
{
    /// <summary>
    /// 诊断分类
    /// </summary>
    public enum EmDiagCategory
    {
        /// <summary>
        /// 西医诊断
        /// </summary>
        [Description("西医诊断")]
        西医诊断 = 1,

        /// <summary>
        /// 慢性病
        /// </summary>
        [Description("慢病诊断")]
        慢病诊断 = 2,

        /// <summary>
        /// 手术
        /// </summary>
        [Description("手术")]
        手术 = 3,

        /// <summary>
        /// 中医疾病
        /// </summary>
        [Description("中医疾病")]
        中医疾病 = 11,

        /// <summary>
        /// 中医证候
        /// </summary>
        [Description("中医证候")]
        中医证候 = 12,

        /// <summary>
        /// 其他
        /// </summary>
        [Description("其它")]
        其它 = 99
    }

    /// <summary>
    /// 诊断来源
    /// </summary>
    public enum EmDiagSource
    {

        /// <summary>
        /// 个人诊断
        /// </summary>
        [Description("个人诊断")]
        个人诊断 = 1,

        /// <summary>
        /// 科室诊断
        /// </summary>
        [Description("科室诊断")]
        科室诊断 = 2,

        /// <summary>
        /// 全院诊断
        /// </summary>
        [Description("全院诊断")]
        全院诊断 = 3,

        /// <summary>
        /// 诊断字典
        /// </summary>
        [Description("诊断字典")]
        诊断字典 = 4
    }

}
