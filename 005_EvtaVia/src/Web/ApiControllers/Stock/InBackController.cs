/*
 * Handles returns to suppliers through POST actions at api/Stock/InBack/<method name>, each
 * forwarding to the same-named BLLObj method. Saving replies with print data, and GetCanBackStock
 * answers with VSto_Stock_Detail rows selected by its own argument type.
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
    /// 供货商退货
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class InBackController : StoActionControllerBase<InBackBLL>
    {
        [HttpPost]
        public ApiResult<RetPrintData> Save(InBack.ArgSave arg) => BLLObj.Save(arg);

        [HttpPost]
        public ApiResultList<Sto_InBack> GetMains(InBack.ArgRecord arg) => BLLObj.GetMains(arg);

        [HttpPost]
        public ApiResult SetCancel(ArgId arg) => BLLObj.SetCancel(arg);

        [HttpPost]
        public ApiResultList<VSto_Stock_Detail> GetCanBackStock(InBack.ArgCanBackStock arg) => BLLObj.GetCanBackStock(arg);
    }
}
