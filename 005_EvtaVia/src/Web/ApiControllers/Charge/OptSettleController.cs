/*
 * Outpatient cashier endpoints for pending fees, temporary fee rows, settlement, refunds and
 * re-charge import. Each action binds its argument, forwards it to BLLObj and returns the business
 * result unchanged. The Arg and Ret types come from the static OptSettle import.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Charge.OptSettle;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 门诊收费：待收费用、结算、退费
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class OptSettleController : BaseApiController<OptSettleBLL>
    {
        [HttpPost]
        public ApiResult<RetDetail> GetDetail(ArgDetail arg) => BLLObj.GetDetail(arg);

        /// <summary>
        /// Reuses GetDetail and keeps only its FeeDetails list, so the whole detail is still built
        /// and the rest is dropped. The total given to RetOK is that list's Count.
        /// </summary>
        [HttpPost]
        public ApiResultList<Chr_OptFee> GetFeeDetail(ArgDetail arg)
        {
            var fees = BLLObj.GetDetail(arg).data.FeeDetails;
            return BLLObj.RetOK(fees, fees.Count);
        }

        [HttpPost]
        public ApiResult ImpOrderFee(ArgImpOrder arg) => BLLObj.ImpOrderFee(arg);

        [HttpPost]
        public ApiResultList<Chr_OptFee_Tmp> GetTmpData(ArgTmpData arg) => BLLObj.GetTmpData(arg);

        [HttpPost]
        public ApiResult DelTmpData(ArgDelTmp arg) => BLLObj.DelTmpData(arg);

        [HttpPost]
        public ApiResult<string> AddTmp(Chr_OptFee_Tmp arg) => BLLObj.AddTmp(arg);

        [HttpPost]
        public ApiResult<RetSaveCharge> SaveCharge(ArgSaveCharge arg) => BLLObj.SaveCharge(arg);

        [HttpPost]
        public ApiResult<RetRefund> Refund(ArgRefund arg) => BLLObj.Refund(arg);

        [HttpPost]
        public ApiResult<RetImpReCharge> ImpReCharge(ArgImpReCharge arg) => BLLObj.ImpReCharge(arg);
    }
}
