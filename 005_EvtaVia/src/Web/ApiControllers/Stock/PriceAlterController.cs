/*
 * Runs price changes as POST actions at api/Stock/PriceAlter/<method name>. Each action forwards
 * to the same-named BLLObj method and returns its result unchanged.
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
    /// 调价
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class PriceAlterController : StoControllerBase<PriceAlterBLL>
    {
        /// <summary>
        /// The Tmp actions work on Sto_PriceAlter_Detail_Tmp rows, posted as whole models rather
        /// than argument wrappers. Save then returns print data. The controller keeps no link of
        /// its own between the temporary rows and Save; any such link lives in the business layer.
        /// </summary>
        [HttpPost]
        public ApiResultList<Sto_PriceAlter_Detail_Tmp> GetTmpDetail(ArgTmpDetail arg) => BLLObj.GetTmpDetail(arg);

        [HttpPost]
        public ApiResult<PriceAlter.RetTmpAdd> TmpAdd(Sto_PriceAlter_Detail_Tmp model) => BLLObj.TmpAdd(model);

        [HttpPost]
        public ApiResult TmpUpdate(Sto_PriceAlter_Detail_Tmp model) => BLLObj.TmpUpdate(model);

        [HttpPost]
        public ApiResult TmpDel(ArgId arg) => BLLObj.TmpDel(arg);

        [HttpPost]
        public ApiResult TmpDelAll(ArgTmpDelALL arg) => BLLObj.TmpDelAll(arg);

        [HttpPost]
        public ApiResult<RetPrintData> Save(PriceAlter.ArgSave arg) => BLLObj.Save(arg);

        [HttpPost]
        public ApiResultList<Sto_PriceAlter> GetMains(PriceAlter.ArgRecord arg) => BLLObj.GetMains(arg);

        [HttpPost]
        public ApiResultList<Sto_PriceAlter_Detail> GetDetails(PriceAlter.ArgDetails arg) => BLLObj.GetDetails(arg);
    }
}
