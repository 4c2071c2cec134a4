/*
 * Saves other stock ins and outs, and lists their main records, through POST actions at
 * api/Stock/OtherInOut/<method name>. Each action is a direct call to BLLObj, and saving returns
 * print data.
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
    /// 其它出入库
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class OtherInOutController : StoActionControllerBase<OtherInOutBLL>
    {
        [HttpPost]
        public ApiResult<RetPrintData> Save(OtherInOut.ArgSave arg) => BLLObj.Save(arg);

        [HttpPost]
        public ApiResultList<Sto_OtherInOut> GetMains(OtherInOut.ArgRecord arg) => BLLObj.GetMains(arg);
    }
}
