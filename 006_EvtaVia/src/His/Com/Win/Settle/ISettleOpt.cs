/*
 * Same Charge and Refund shape as ISettleIpt, but with argument types from SettleOpt.
 */
using EvtaVia;

namespace His.Com.Win.Settle
{
    public interface ISettleOpt
    {
        ApiResult Charge(SettleOpt.ArgCharge arg);
        ApiResult Refund(SettleOpt.ArgRefund arg);
    }
}
