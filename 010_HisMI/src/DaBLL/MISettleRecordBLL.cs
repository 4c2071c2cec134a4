/*
 * Settlement record calls on "MI/MISettleRecord". GetList returns MI_Settle rows for an ArgSearch,
 * and SetCancel cancels one by id.
 */
using EvtaVia;

namespace His.MI.DaBLL
{
    using EvtaVia.Com;
    using EvtaVia.Win;
    using His.Com;
    using His.Com.MI;
    using static His.Com.MI.MISettleRecord;
    using His.DBModel;

    internal class MISettleRecordBLL : EvtaVia.Win.BLLBase
    {
        protected override string ControllerName => "MI/MISettleRecord";

        public ApiResultList<MI_Settle> GetList(ArgSearch arg)
        {
            return this.GetResultList<MI_Settle>(arg);
        }

        public ApiResult SetCancel(string id)
        {
            return this.GetResult(new ArgId(id));
        }

        /// <summary>
        /// The print data comes back as a bare RetPrintData from GetModel, so there is no ApiResult
        /// to check.
        /// </summary>
        public RetPrintData GetFeeDetails(string settleId)
        {
            return this.GetModel<RetPrintData>(new ArgId(settleId));
        }
    }
}
