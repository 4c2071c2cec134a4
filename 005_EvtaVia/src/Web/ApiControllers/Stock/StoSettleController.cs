/*
 * Runs stock settlement as POST actions at api/Stock/StoSettle/<method name>. Each action is a
 * one-line forward to the same-named BLLObj method.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Stock;
using His.Com;
using His.Com.Stock;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Stock
{
    /// <summary>
    /// 结账
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class StoSettleController : StoControllerBase<StoSettleBLL>
    {
        [HttpPost]
        public ApiResult<StoSettle.ViewModel> GetViewModel(ArgId arg) => BLLObj.GetViewModel(arg);

        /// <summary>
        /// GetSettle and Save take the same ArgGetSettle, so the filter used to preview settlement
        /// data can be posted again to save. Save returns print data instead of the settlement
        /// data.
        /// </summary>
        [HttpPost]
        public ApiResult<StoSettle.RetSettleData> GetSettle(StoSettle.ArgGetSettle arg) => BLLObj.GetSettle(arg);

        [HttpPost]
        public ApiResult<RetPrintData> GetSettleReport(ArgId arg) => BLLObj.GetSettleReport(arg);

        [HttpPost]
        public ApiResult<RetPrintData> Save(StoSettle.ArgGetSettle arg) => BLLObj.Save(arg);

        /// <summary>
        /// The action name is part of the route, so clients must call api/Stock/StoSettle/SetCancle
        /// spelled exactly this way.
        /// </summary>
        [HttpPost]
        public ApiResult SetCancle(ArgId arg) => BLLObj.SetCancle(arg);

        [HttpPost]
        public ApiResultList<Sto_Settle> GetRecord(StoSettle.ArgGetRecord arg) => BLLObj.GetRecord(arg);

        [HttpPost]
        public ApiResultList<Sto_Settle_Detail> GetRecordDetail(ArgMainId arg) => BLLObj.GetRecordDetail(arg);

        [HttpPost]
        public ApiResult<EvtaVia.Tools.MiniTable> GetOutData(StoSettle.ArgOutData arg) => BLLObj.GetOutData(arg);
    }
}
