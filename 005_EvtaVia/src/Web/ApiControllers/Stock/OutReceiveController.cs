/*
 * Receives issued stock through POST actions at api/Stock/OutReceive/<method name>. Each action
 * forwards to the same-named BLLObj method, and saving replies with print data.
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
    /// 出库接收
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class OutReceiveController : StoControllerBase<OutReceiveBLL>
    {
        [HttpPost]
        public ApiResult<RetPrintData> Save(OutReceive.ArgSave arg) => BLLObj.Save(arg);

        [HttpPost]
        public ApiResultList<Sto_OutReceive> GetMains(OutReceive.ArgRecord arg) => BLLObj.GetMains(arg);
    }
}
