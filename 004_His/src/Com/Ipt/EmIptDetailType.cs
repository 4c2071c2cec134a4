using System.ComponentModel;

namespace His.Com.Ipt
{
    /// <summary>
    /// 住院病人位置变更类型
    /// </summary>
    public enum EmIptDetailType
    {
        /// <summary>
        /// 入院入科
        /// </summary>
        [Description("入院入区")]
        入院入区 = 1,

        /// <summary>
        /// 分区
        /// </summary>
        [Description("分床")]
        分床 = 2,

        /// <summary>
        /// 转区出科
        /// </summary>
        [Description("转科出区")]
        转科出区 = 3,

        /// <summary>
        /// 转区入科
        /// </summary>
        [Description("转科入区")]
        转科入区 = 4,

        /// <summary>
        /// 出院出科
        /// </summary>
        [Description("出院出区")]
        出院出区 = 5
    }
}
