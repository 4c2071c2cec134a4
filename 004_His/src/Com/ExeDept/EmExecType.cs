using System.ComponentModel;

namespace His.Com.ExeDept
{
    /// <summary>
    /// 执科-执行类型
    /// </summary>
    public enum EmExecType
    {
        /// <summary>
        /// 执行
        /// </summary>
        [Description("执行")]
        执行=1,

        /// <summary>
        /// 撤销
        /// </summary>
        [Description("撤销")]
        撤销=-1
    }
}
