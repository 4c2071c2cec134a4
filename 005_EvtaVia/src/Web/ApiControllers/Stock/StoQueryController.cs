/*
 * Offers stock report queries as POST actions at api/Stock/StoQuery/<method name>. Each action
 * returns a list of view rows from the same-named BLLObj method.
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
    /// 库存查询统计
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class StoQueryController : BaseApiController<StoQueryBLL>
    {
        [HttpPost]
        public ApiResultList<VSto_InBackRecord> InBackDetail(StoQuery.ArgInBackDetail arg) => BLLObj.InBackDetail(arg);

        [HttpPost]
        public ApiResultList<VSto_OptExec_Detail> OptExecDetail(StoQuery.ArgOptExecDetail arg) => BLLObj.OptExecDetail(arg);
    }
}
