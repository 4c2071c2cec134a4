/*
 * Receives returned stock through POST actions at api/Stock/OutBackReceive/<method name>. Each
 * action forwards to the same-named BLLObj method, and saving replies with print data.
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
    /// 退药接收
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class OutBackReceiveController : StoControllerBase<OutBackReceiveBLL>
    {
        [HttpPost]
        public ApiResult<RetPrintData> Save(OutBackReceive.ArgSave arg) => BLLObj.Save(arg);

        [HttpPost]
        public ApiResultList<Sto_OutBackReceive> GetMains(OutBackReceive.ArgRecord arg) => BLLObj.GetMains(arg);
    }
}
