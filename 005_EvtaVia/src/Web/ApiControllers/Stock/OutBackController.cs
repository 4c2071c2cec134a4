/*
 * Handles returns of issued stock through POST actions at api/Stock/OutBack/<method name>, each
 * forwarding to the same-named BLLObj method. It has the same shape as the supplier return
 * controller: saving gives print data, cancelling takes an id, and GetCanBackStock lists stock
 * detail rows.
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
    /// 出库退库（退药）
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class OutBackController : StoActionControllerBase<OutBackBLL>
    {
        [HttpPost]
        public ApiResult<RetPrintData> Save(OutBack.ArgSave arg) => BLLObj.Save(arg);

        [HttpPost]
        public ApiResultList<Sto_OutBack> GetMains(OutBack.ArgRecord arg) => BLLObj.GetMains(arg);

        [HttpPost]
        public ApiResult SetCancel(ArgId arg) => BLLObj.SetCancel(arg);

        [HttpPost]
        public ApiResultList<VSto_Stock_Detail> GetCanBackStock(OutBack.ArgCanBackStock arg) => BLLObj.GetCanBackStock(arg);
    }
}
