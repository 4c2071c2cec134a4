/*
 * Issues stock through POST actions at api/Stock/StoOut/<method name>, each a direct call to the
 * same-named BLLObj method.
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
    /// 出库
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class StoOutController : StoActionControllerBase<StoOutBLL>
    {
        /// <summary>
        /// OutAll answers with Sto_RecordTmp rows rather than a saved record or print data.
        /// </summary>
        [HttpPost]
        public ApiResultList<Sto_RecordTmp> OutAll(StoOut.ArgOutAll arg) => BLLObj.OutAll(arg);

        [HttpPost]
        public ApiResult<RetPrintData> Save(StoOut.ArgSave arg) => BLLObj.Save(arg);

        [HttpPost]
        public ApiResultList<Sto_Out> GetMains(StoOut.ArgRecord arg) => BLLObj.GetMains(arg);

        [HttpPost]
        public ApiResult SetCancel(ArgId arg) => BLLObj.SetCancel(arg);
    }
}
