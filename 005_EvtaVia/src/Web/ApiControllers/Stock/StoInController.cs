/*
 * Records stock receipts through POST actions at api/Stock/StoIn/<method name>. Each action is a
 * direct call to the same-named BLLObj method, and saving replies with print data.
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
    /// 入库
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class StoInController : StoActionControllerBase<StoInBLL>
    {
        [HttpPost]
        public ApiResult<RetPrintData> Save(StoIn.ArgSave arg) => BLLObj.Save(arg);

        [HttpPost]
        public ApiResultList<Sto_In> GetMains(StoIn.ArgRecord arg) => BLLObj.GetMains(arg);

        [HttpPost]
        public ApiResult SetCancel(ArgId arg) => BLLObj.SetCancel(arg);
    }
}
