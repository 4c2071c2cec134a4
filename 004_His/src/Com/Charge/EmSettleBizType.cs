using System.ComponentModel;

namespace His.Com.Charge
{
    /// <summary>
    /// 结算业务类型
    /// </summary>
    public enum EmSettleBizType
    {
        /// <summary>
        /// 挂号收费
        /// </summary>
        [Description("挂号收费")]
        挂号收费 = 1,

        /// <summary>
        /// 挂号退费
        /// </summary>
        [Description("挂号退费")]
        挂号退费 = -1,

        /// <summary>
        /// 医生缴费
        /// </summary>
        [Description("医生缴费")]
        医生缴费 = 3,

        /// <summary>
        /// 门诊缴费
        /// </summary>
        [Description("门诊缴费")]
        门诊缴费 = 5,

        /// <summary>
        /// 门诊退费
        /// </summary>
        [Description("门诊退费")]
        门诊退费 = -5,

        /// <summary>
        /// 住院结算
        /// </summary>
        [Description("住院结算")]
        住院结算 = 11,

        /// <summary>
        /// 住院结算撤销
        /// </summary>
        [Description("住院结算撤销")]
        住院结算撤销 = -11
    }
}
