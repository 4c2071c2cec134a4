/*
 * Wraps the calls under "Charge/CardDailySettle" for view data, for computing, saving and
 * cancelling a settlement, and for reading records with their detail. Each method passes its
 * argument, or a main id wrapped in ArgMainId, straight to a BLLBase helper.
 */
using EvtaVia;
using EvtaVia.Win;
using His.DBModel;
using His.Com;
using EvtaVia.Com;
using static His.Com.Charge.CardDailySettle;

namespace His.Charge.DaBLL
{
    /// <summary>
    /// 智能卡费日结BLL
    /// </summary>
    class CardDailySettleBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "Charge/CardDailySettle"; }
        }

        public ApiResult<RetView> GetVM()
        {
            return GetResult<RetView>();           
        }

        public ApiResult<RetSettleData> GetSettleData(ArgSettleData arg)
        {
            return GetResult<RetSettleData>(arg);
        }

        /// <summary>
        /// Saving asks for a RetReport, while GetSettleData, which takes the same argument type,
        /// asks for RetSettleData.
        /// </summary>
        public ApiResult<RetReport> SaveSettle(ArgSettleData arg)
        {
            return GetResult<RetReport>(arg);
        }

        public ApiResult SaveSettleCancel(string mainId)
        {
            // The call is typed for RetReport, but the method returns it as a plain ApiResult, so
            // callers see only the base result.
            return GetResult<RetReport>(new ArgMainId(mainId));
        }

        public ApiResultList<Chr_CardDailySettle> GetRecord(ArgGetRecord arg)
        {
            return GetResultList<Chr_CardDailySettle>(arg);
        }

        public ApiResult<RetDetail> GetRecordDetail(string mainId)
        {
            return GetResult<RetDetail>(new ArgMainId(mainId));
        }
    }
}
