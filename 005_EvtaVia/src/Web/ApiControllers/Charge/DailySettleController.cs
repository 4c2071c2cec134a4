/*
 * Daily settlement actions shared by an outpatient and an inpatient controller. The generic base
 * has no route of its own. Each concrete subclass supplies api/Charge/[controller]/[action], so
 * GetVM is reached at DailySettleOpt/GetVM or DailySettleIpt/GetVM, and is served by that
 * subclass's BLL.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Charge.DailySettle;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 日结 (the outpatient and inpatient controllers below differ only in their BLL)
    /// </summary>
    public abstract class DailySettleController<TBLL> : BaseApiController<TBLL> where TBLL : DailySettleBLL, new()
    {
        /// <summary>
        /// Every action calls BLLObj, which is typed as TBLL. The constraint makes each
        /// DailySettleBLL member callable, and the new() constraint requires a parameterless
        /// constructor.
        /// </summary>
        [HttpPost]
        public ApiResult<RetView> GetVM() => BLLObj.GetVM();

        [HttpPost]
        public ApiResult<RetGetData> GetSettleData(ArgGetData arg) => BLLObj.GetSettleData(arg);

        [HttpPost]
        public ApiResult<RetGetData> SaveSettle(ArgGetData arg) => BLLObj.SaveSettle(arg);

        [HttpPost]
        public ApiResult SaveSettleCancel(ArgMainId arg) => BLLObj.SaveSettleCancel(arg);

        [HttpPost]
        public ApiResultList<Chr_DailySettle> GetRecord(ArgGetRecord arg) => BLLObj.GetRecord(arg);

        [HttpPost]
        public ApiResult<RetDetail> GetRecordDetail(ArgMainId arg) => BLLObj.GetRecordDetail(arg);

        /// <summary>
        /// Confirm and its cancel address one settlement record by ArgMainId.
        /// </summary>
        [HttpPost]
        public ApiResult SettleConfirm(ArgMainId arg) => BLLObj.SettleConfirm(arg);

        [HttpPost]
        public ApiResult SettleConfirmCancel(ArgMainId arg) => BLLObj.SettleConfirmCancel(arg);

        /// <summary>
        /// GetAckData, GetAckDetail and SaveAck cover the acknowledgement step. GetAckData and
        /// SaveAck share ArgGetData.
        /// </summary>
        [HttpPost]
        public ApiResultList<Chr_DailySettle> GetAckData(ArgGetData arg) => BLLObj.GetAckData(arg);

        [HttpPost]
        public ApiResult<RetDetail> GetAckDetail(ArgGetAckDetail arg) => BLLObj.GetAckDetail(arg);

        [HttpPost]
        public ApiResult SaveAck(ArgGetData arg) => BLLObj.SaveAck(arg);
    }

    /// <summary>
    /// 门诊日结
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class DailySettleOptController : DailySettleController<DailySettleOptBLL>
    {
    }

    /// <summary>
    /// 住院日结
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class DailySettleIptController : DailySettleController<DailySettleIptBLL>
    {
    }
}
