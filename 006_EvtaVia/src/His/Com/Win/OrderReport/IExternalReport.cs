/*
 * A single Show call that takes an ExternalReportArg and returns an ApiResult with no typed
 * payload.
 */
using EvtaVia;

namespace His.Com.Win.OrderReport
{
    /// <summary>
    /// 第三方报告
    /// </summary>
    public interface IExternalReport
    {
        ApiResult Show(ExternalReportArg arg);
    }
}
