using System.ComponentModel;

namespace His.Com.Charge
{
    /// <summary>
    /// 办卡业务类型
    /// </summary>
    public enum EmChargeBizType
    {
        /// <summary>
        /// 办卡充值
        /// </summary>
        [Description("办卡充值")]
        办卡充值 = 1,

        /// <summary>
        /// 就诊卡充值
        /// </summary>
        [Description("就诊卡充值")]
        就诊卡充值 = 2,

        /// <summary>
        /// 就诊卡退费
        /// </summary>
        [Description("就诊卡退费")]
        就诊卡退费 = -2,

        /// <summary>
        /// 挂号缴费
        /// </summary>
        挂号收费 = 3,

        /// <summary>
        /// 挂号退费
        /// </summary>
        [Description("挂号退费")]
        挂号退费 = -3,

        /// <summary>
        /// 门诊收费
        /// </summary>
        [Description("门诊收费")]
        门诊缴费 = 4,

        /// <summary>
        /// 门诊退费
        /// </summary>
        [Description("门诊退费")]
        门诊退费 = -4,

        /// <summary>
        /// 住院押金收费
        /// </summary>
        [Description("住院押金缴费")]
        住院押金缴费 = 7,

        /// <summary>
        /// 出院结算退费
        /// </summary>
        [Description("出院结算退费")]
        出院结算退费 = -7,

        /// <summary>
        /// 住院押金退费
        /// </summary>
        [Description("住院押金退费")]
        住院押金退费 = -8,

        /// <summary>
        /// 出院结算补缴
        /// </summary>
        [Description("出院结算补缴")]
        出院结算补缴 = -9,

        Unknown = 0,

        住院 = 出院结算退费
    }
}
