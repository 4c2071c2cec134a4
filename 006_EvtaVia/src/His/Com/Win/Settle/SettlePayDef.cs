using EvtaVia;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 结算适配 - 默认
    /// </summary>
    public class SettlePayDef : ISettlePay
    {
        /// <summary>
        /// 收款
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult<SettlePay.RetCharge> Charge(SettlePay.ArgCharge arg)
        {
            // The default adapter makes no external call and always succeeds. ExtendPayId stays
            // null, so no external record is linked.
            SettlePay.RetCharge ret = new SettlePay.RetCharge();
            return ApiResult.RetOK(ret, "");
        }
        /// <summary>
        /// 退款实现方法
        /// </summary>
        /// <param name="arg"></param>
        /// <returns>返回影响的交款记录对象</returns>
        public ApiResult<SettlePay.RetRefund> Refund(SettlePay.ArgRefund arg)
        {
            // Refund also always succeeds, with ExtendPayId left null.
            SettlePay.RetRefund ret = new SettlePay.RetRefund();
            return ApiResult.RetOK(ret, "");
        }
    }
}
