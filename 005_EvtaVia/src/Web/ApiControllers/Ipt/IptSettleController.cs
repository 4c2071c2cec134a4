/*
 * Serves discharge settlement through IptSettleBLL. It reads fee data and settlement payments,
 * runs Settle, queries settlements, builds the fee and settlement reports, and cancels a
 * settlement. Every action is a stateless POST forward.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Ipt;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Ipt.IptSettle;

namespace EvtaVia.Web.ApiControllers.Ipt
{
    /// <summary>
    /// 出院结算
    /// </summary>
    [Route("api/Ipt/[controller]/[action]")]
    public class IptSettleController : BaseApiController<IptSettleBLL>
    {
        [HttpPost]
        public ApiResult<RetFeeData> GetFeeData(ArgFeeData arg) => BLLObj.GetFeeData(arg);

        [HttpPost]
        public ApiResultList<Ipt_SettlePay> GetSettlePays(ArgMainId arg) => BLLObj.GetSettlePays(arg);

        [HttpPost]
        public ApiResult<RetSettle> Settle(ArgSettle arg) => BLLObj.Settle(arg);

        [HttpPost]
        public ApiResult<RetSettleFee> GetSettleFeeReport(ArgSettleFee arg) => BLLObj.GetSettleFeeReport(arg);

        [HttpPost]
        public ApiResultList<Ipt_Settle> GetSettleData(ArgSettleData arg) => BLLObj.GetSettleData(arg);

        /// <summary>
        /// SettleCancel returns only a status, while Settle returns RetSettle. The controller
        /// enforces no order between the two, so any such rule lives in IptSettleBLL.
        /// </summary>
        [HttpPost]
        public ApiResult SettleCancel(ArgSettleCancel arg) => BLLObj.SettleCancel(arg);

        [HttpPost]
        public ApiResult<RetPrintData> GetSettleReport(ArgId arg) => BLLObj.GetSettleReport(arg);
    }
}
