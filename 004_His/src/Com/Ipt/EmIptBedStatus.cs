using System.ComponentModel;

namespace His.Com.Ipt
{
    /// <summary>
    /// 住院-床位状态
    /// </summary>
    public enum EmIptBedStatus
    {
        /// <summary>
        /// 空闲
        /// </summary>
        [Description("空闲")]
        空闲 = 0,

        /// <summary>
        /// 占用
        /// </summary>
        [Description("占用")]
        占用 = 1
    }
}
