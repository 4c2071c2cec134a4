using System.ComponentModel;

namespace His.Com.Doc
{
    /// <summary>
    /// 医嘱模板类型
    /// 之所以分这么细，是为了防止之后需求变更，方便修改
    /// </summary>
    public enum EmOrderTpl
    {
        /// <summary>
        /// 西医成药套餐
        /// </summary>
        [Description("西医套餐")]
        西医套餐=1,

        /// <summary>
        /// 中医中药套餐
        /// </summary>
        [Description("中医套餐")]
        中医套餐 = 2,

        /// <summary>
        /// 材料模板
        /// </summary>
        [Description("材料模板")]
        材料模板 = 3,

        /// <summary>
        /// 检验项目
        /// </summary>
        [Description("检验项目")]
        检验项目 = 11,

        /// <summary>
        /// 检查项目
        /// </summary>
        [Description("检查项目")]
        检查项目 = 12,

        /// <summary>
        /// 治疗项目
        /// </summary>
        [Description("治疗套餐")]
        治疗套餐 = 13
    }
}
