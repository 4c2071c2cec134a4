/*
 * Lists VMI_SettleBack rows for an ArgSearch and cancels one by id wrapped in ArgId, through
 * "MI/MISettleBackRecord". MISettleBackRecordIptBLL mirrors it.
 */
using EvtaVia;

namespace His.MI.DaBLL
{
    using EvtaVia.Win;
    using His.Com;
    using His.Com.MI;
    using static His.Com.MI.MISettleBackRecord;
    using His.DBModel;

    internal class MISettleBackRecordBLL : EvtaVia.Win.BLLBase
    {
        protected override string ControllerName => "MI/MISettleBackRecord";

        public ApiResultList<VMI_SettleBack> GetList(ArgSearch arg)
        {
            return this.GetResultList<VMI_SettleBack>(arg);
        }

        public ApiResult SetCancel(string id)
        {
            return this.GetResult(new ArgId(id));
        }
    }
}
