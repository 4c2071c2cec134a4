/*
 * Counterpart of MISettleRecordBLL for "MI/MISettleRecordIpt", listing MI_Ipt_Settle rows with the
 * same ArgSearch from MISettleRecord.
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

    internal class MISettleRecordIptBLL : EvtaVia.Win.BLLBase
    {
        protected override string ControllerName => "MI/MISettleRecordIpt";

        public ApiResultList<MI_Ipt_Settle> GetList(ArgSearch arg)
        {
            return this.GetResultList<MI_Ipt_Settle>(arg);
        }

        public ApiResult SetCancel(string id)
        {
            return this.GetResult(new ArgId(id));
        }

        /// <summary>
        /// Keyed by iptMainId rather than a settlement id. MIIptBLL.GetFeeDetails names this
        /// controller's route explicitly with the same argument.
        /// </summary>
        public RetPrintData GetFeeDetails(string iptMainId)
        {
            return this.GetModel<RetPrintData>(new ArgId(iptMainId));
        }
    }
}
