using System.ComponentModel;

namespace His.Com.Ipt
{
    /// <summary>
    /// 住院押金-金额类型
    /// </summary>
    public enum EmIptDepositType
    {
        /// <summary>
        /// 押金缴款
        /// </summary>
        [Description("押金缴款")]
        押金缴款 = 1,

        /// <summary>
        /// 押金退款
        /// </summary>
        [Description("押金退款")]
        押金退款 = -1,

        /// <summary>
        /// 结算退款
        /// </summary>
        [Description("结算退款")]
        结算退款 = -2,

        /// <summary>
        /// 结算支付
        /// </summary>
        [Description("结算支付")]
        结算支付 = -3,

        /// <summary>
        /// 结算撤销
        /// </summary>
        [Description("结算撤销")]
        结算撤销 = 3
    }
}
