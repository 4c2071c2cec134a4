/*
 * Charge takes SettleIpt.ArgCharge and Refund takes SettleIpt.ArgRefund; neither result carries a
 * typed payload.
 */
using EvtaVia;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 住院费用结算接口
    /// </summary>
    public interface ISettleIpt
    {
        ApiResult Charge(SettleIpt.ArgCharge arg);
        ApiResult Refund(SettleIpt.ArgRefund arg);
    }
}
