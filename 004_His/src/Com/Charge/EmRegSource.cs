using System.ComponentModel;

namespace His.Com.Charge
{
    /// <summary>
    /// 发票来源
    /// </summary>
    public enum EmRegSource
    {
        /// <summary>
        /// 门诊挂号
        /// </summary>
        [Description("门诊挂号")]
        门诊挂号=1,

        /// <summary>
        /// 医生挂号
        /// </summary>
        [Description("医生挂号")]
        医生挂号=2,

        /// <summary>
        /// 结算挂号
        /// </summary>
        [Description("结算挂号")]
        结算挂号=3
    }
}
