using System.ComponentModel;

namespace His.Com.Enums
{
    /// <summary>
    /// 费别类型
    /// 主要分为 默认费别、病案费别等
    /// </summary>
    public enum EmFeeTypeClassify
    {
        /// <summary>
        /// 默认费别
        /// </summary>
        [Description("默认费别")]
        默认费别 = 0,

        /// <summary>
        /// 病案费别
        /// </summary>
        [Description("病案费别")]
        病案费别 = 1,

        /// <summary>
        /// 备用类型1
        /// </summary>
        [Description("备用1费别")]
        备用1费别 = 2,

        /// <summary>
        /// 备用类型2
        /// </summary>
        [Description("备用2费别")]
        备用2费别 = 3
    }
}
