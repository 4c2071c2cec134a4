/*
 * Runs stock checks as POST actions at api/Stock/StockCheck/<method name>. Each action forwards
 * its argument to the same-named BLLObj method and returns the result unchanged, so any required
 * order of calls is enforced only in the business layer.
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
    /// 盘点
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class StockCheckController : StoControllerBase<StockCheckBLL>
    {
        [HttpPost]
        public ApiResultList<Sto_Check> GetMains(StockCheck.ArgMains arg) => BLLObj.GetMains(arg);

        [HttpPost]
        public ApiResultList<VSto_Check_Detail> GetDetails(StockCheck.ArgDetails arg) => BLLObj.GetDetails(arg);

        [HttpPost]
        public ApiResult DelCheckStock(ArgId arg) => BLLObj.DelCheckStock(arg);

        /// <summary>
        /// This is the only action that returns a Sto_Check model; the other writing actions return
        /// a bare ApiResult.
        /// </summary>
        [HttpPost]
        public ApiResult<Sto_Check> CreateCheck(StockCheck.ArgCreateCheck arg) => BLLObj.CreateCheck(arg);

        [HttpPost]
        public ApiResult AddCheckDetail(StockCheck.ArgAddCheckDetail arg) => BLLObj.AddCheckDetail(arg);

        [HttpPost]
        public ApiResult DelCheckDetail(ArgId arg) => BLLObj.DelCheckDetail(arg);

        [HttpPost]
        public ApiResult SaveCheckDetail(ArgId arg) => BLLObj.SaveCheckDetail(arg);

        /// <summary>
        /// SaveCheckDetailCancel and SetRealStock share ArgSetCheckDetail, while SaveCheckDetail
        /// takes only an ArgId.
        /// </summary>
        [HttpPost]
        public ApiResult SaveCheckDetailCancel(StockCheck.ArgSetCheckDetail arg) => BLLObj.SaveCheckDetailCancel(arg);

        [HttpPost]
        public ApiResult SetRealStock(StockCheck.ArgSetCheckDetail arg) => BLLObj.SetRealStock(arg);

        [HttpPost]
        public ApiResult SaveCheck(StockCheck.ArgSaveCheck arg) => BLLObj.SaveCheck(arg);
    }
}
