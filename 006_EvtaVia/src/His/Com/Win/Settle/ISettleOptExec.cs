/*
 * One ShowSettle call that takes a SettleOptExecArg and returns an ApiResult with no typed
 * payload.
 */
using EvtaVia;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 门诊执行单划价结算
    /// </summary>
    public interface ISettleOptExec
    {
        ApiResult ShowSettle(SettleOptExecArg arg);
    }
}
