using System.ComponentModel;

namespace His.Com.Doc
{
    /// <summary>
    /// 医生站的使用场景
    /// </summary>
    public enum EmDocUseScene
    {
        /// <summary>
        /// 个人
        /// </summary>
        [Description("个人")]
        个人 = 1,

        /// <summary>
        /// 科室
        /// </summary>
        [Description("科室")]
        科室 = 2,

        /// <summary>
        /// 全院
        /// </summary>
        [Description("全院")]
        全院 = 3
    }
}
