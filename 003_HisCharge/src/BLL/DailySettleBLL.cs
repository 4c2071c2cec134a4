/*
 * Wraps the daily-settlement calls under the controller string "Charge/DailySettleOpt": reading
 * view data, computing and saving a settlement, cancelling it, listing and detailing records, and
 * confirming and acknowledging them. Each method forwards its argument, or an id wrapped in
 * ArgMainId, to one BLLBase helper and returns the result unchanged. DailySettleIptBLL derives
 * from this class and changes only the controller string, so every method here serves both.
 */
using System.Collections.Generic;
using His.Com;
using static His.Com.Charge.DailySettle;
using His.DBModel;
using EvtaVia.Win;
using EvtaVia;

namespace His.Charge.BLL
{
    class DailySettleBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "Charge/DailySettleOpt"; }
        }

        public ApiResult<RetView> GetVM()
        {
            return GetResult<RetView>();
        }

        public ApiResult<RetGetData> GetSettleData(ArgGetData arg)
        {
            return GetResult<RetGetData>(arg);
        }

        /// <summary>
        /// SaveSettle sends the same ArgGetData as GetSettleData and expects the same RetGetData
        /// shape back.
        /// </summary>
        public ApiResult<RetGetData> SaveSettle(ArgGetData arg)
        {
            return GetResult<RetGetData>(arg);
        }

        public ApiResult SaveSettleCancel(string mainId)
        {
            return GetResult(new ArgMainId(mainId));
        }

        public ApiResultList<Chr_DailySettle> GetRecord(ArgGetRecord arg)
        {
            return GetResultList<Chr_DailySettle>(arg);
        }

        public ApiResult<RetDetail> GetRecordDetail(string mainId)
        {
            return GetResult<RetDetail>(new ArgMainId(mainId));
        }

        public ApiResult SettleConfirm(string mainId)
        {
            return GetResult(new ArgMainId(mainId));
        }

        public ApiResult SettleConfirmCancel(string mainId)
        {
            return GetResult(new ArgMainId(mainId));
        }

        public List<Chr_DailySettle> GetAckData(ArgGetData arg)
        {
            return GetList<Chr_DailySettle>(arg);
        }

        public ApiResult<RetDetail> GetAckDetail(ArgGetAckDetail arg)
        {
            return GetResult<RetDetail>(arg);
        }

        public ApiResult SaveAck(ArgGetData arg)
        {
            return GetResult(arg);
        }
    }
}
