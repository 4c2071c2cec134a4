/*
 * Queries stock and sets its valid state through POST actions at api/Stock/StoStock/<method name>.
 * Each action forwards to the same-named BLLObj method.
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
    /// 库存查询
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class StoStockController : StoControllerBase<StoStockBLL>
    {
        [HttpPost]
        public ApiResultList<VSto_Stock> GetStock(StoStock.ArgSearch arg) => BLLObj.GetStock(arg);

        [HttpPost]
        public ApiResultList<Sto_Stock_Detail> GetStockDetail(StoStock.ArgSearchDetail arg) => BLLObj.GetStockDetail(arg);

        /// <summary>
        /// GetStockDetail returns Sto_Stock_Detail rows, while this action returns
        /// VSto_Stock_Detail view rows; each takes its own argument type.
        /// </summary>
        [HttpPost]
        public ApiResultList<VSto_Stock_Detail> GetVStockDetail(StoStock.ArgSearchVDetail arg) => BLLObj.GetVStockDetail(arg);

        [HttpPost]
        public ApiResult SetValidState(StoStock.ArgSetValidState arg) => BLLObj.SetValidState(arg);

        /// <summary>
        /// Answers with a MiniTable rather than typed rows.
        /// </summary>
        [HttpPost]
        public ApiResult<EvtaVia.Tools.MiniTable> GetOutData(StoStock.ArgOutData arg) => BLLObj.GetOutData(arg);

        [HttpPost]
        public ApiResult<StoStock.RetSumData> GetSumData(StoStock.ArgSumData arg) => BLLObj.GetSumData(arg);
    }
}
