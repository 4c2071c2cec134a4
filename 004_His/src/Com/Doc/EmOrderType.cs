using System.ComponentModel;

namespace His.Com.Doc
{
    /// <summary>
    /// 医嘱类型
    /// </summary>
    public enum EmOrderType
    {
        /// <summary>
        /// 成药
        /// </summary>
        [Description("成药处方")]
        成药处方=1,

        /// <summary>
        /// 中药
        /// </summary>
        [Description("中药处方")]
        中药处方=2,

        /// <summary>
        /// 材料
        /// </summary>
        [Description("材料")]
        材料=3,

        /// <summary>
        /// 检验
        /// </summary>
        [Description("检验")]
        检验=11,

        /// <summary>
        /// 检查
        /// </summary>
        [Description("检查")]
        检查=12,

        /// <summary>
        /// 治疗
        /// </summary>
        [Description("治疗")]
        治疗=13,

        /// <summary>
        /// 其它
        /// </summary>
        [Description("其它")]
        其它 = 99,

        ssk或诊疗 = 检验,

        影像 = 检查
    }
}
