using EvtaVia;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 第三方支付接口
    /// </summary>
    public interface ISettlePay
    {
        /// <summary>
        /// 支付
        /// </summary>
        ApiResult<SettlePay.RetCharge> Charge(SettlePay.ArgCharge arg);

        /// <summary>
        /// 退款
        /// </summary>
        ApiResult<SettlePay.RetRefund> Refund(SettlePay.ArgRefund arg);
    }
}
