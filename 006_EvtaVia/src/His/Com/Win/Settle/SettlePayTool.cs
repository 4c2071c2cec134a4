/*
 * Picks the ISettlePay adapter for one configured payment method and runs its Charge or Refund.
 * Both methods use the same selection.
 */
using EvtaVia;
using EvtaVia.Object;
using His.DBModel;
using static His.Com.Win.Settle.SettlePay;
using EvtaVia.Extend;

namespace His.Com.Win.Settle
{
    public class SettlePayTool
    {
        public static ApiResult<SettlePay.RetCharge> Charge(Chr_SettlePay pay, SettlePay.ArgCharge arg)
        {
            ISettlePay pay1;
            // A non-empty ActionBefore names the adapter to create. An empty one falls back to
            // SettlePayDef, whose charge succeeds with an empty RetCharge whose ExtendPayId is
            // null.
            if (pay.ActionBefore.IsNotEmpty())
            {
                pay1 = pay.ActionBefore.GetObject<ISettlePay>();
            }
            else
            {
                pay1 = new SettlePayDef();
            }
            // Only a named adapter can be null here, and the error quotes the ActionBefore string
            // that failed to resolve.
            if (pay1 == null)
            {
                return ApiResult.RetErr<SettlePay.RetCharge>("错误的支付对象：" + pay.ActionBefore);
            }
            var result=  pay1.Charge(arg);
            return result;
        }

        public static ApiResult<SettlePay.RetRefund> Refund(Chr_SettlePay pay, SettlePay.ArgRefund arg)
        {
            ISettlePay pay1;
            if (pay.ActionBefore.IsNotEmpty())
            {
                pay1 = pay.ActionBefore.GetObject<ISettlePay>();
            }
            else
            {
                pay1 = new SettlePayDef();
            }
            if (pay1 == null)
            {
                return ApiResult.RetErr<SettlePay.RetRefund>("错误的支付对象：" + pay.ActionBefore);
            }
            var result = pay1.Refund(arg);
            return result;
        }
    }
}
