/*
 * Visit-card daily settlement at api/Charge/CardDailySettle/{action}. Each action forwards to
 * CardDailySettleBLL unchanged.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Charge.CardDailySettle;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 就诊卡日结
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class CardDailySettleController : BaseApiController<CardDailySettleBLL>
    {
        [HttpPost]
        public ApiResult<RetView> GetVM() => BLLObj.GetVM();

        [HttpPost]
        public ApiResult<RetSettleData> GetSettleData(ArgSettleData arg) => BLLObj.GetSettleData(arg);

        [HttpPost]
        public ApiResult<RetReport> SaveSettle(ArgSettleData arg) => BLLObj.SaveSettle(arg);

        /// <summary>
        /// Cancelling is addressed by ArgMainId and, like saving, returns a RetReport.
        /// </summary>
        [HttpPost]
        public ApiResult<RetReport> SaveSettleCancel(ArgMainId arg) => BLLObj.SaveSettleCancel(arg);

        [HttpPost]
        public ApiResultList<Chr_CardDailySettle> GetRecord(ArgGetRecord arg) => BLLObj.GetRecord(arg);

        [HttpPost]
        public ApiResult<RetDetail> GetRecordDetail(ArgMainId arg) => BLLObj.GetRecordDetail(arg);
    }
}
