/*
 * Makes the same two calls as MISettleBackRecordBLL and shares its ArgSearch from
 * MISettleBackRecord. It targets "MI/MISettleBackRecordIpt" and returns VMI_Ipt_SettleBack rows.
 */
using EvtaVia;

namespace His.MI.DaBLL
{
    using EvtaVia.Win;
    using His.Com;
    using His.Com.MI;
    using static His.Com.MI.MISettleBackRecord;
    using His.DBModel;

    internal class MISettleBackRecordIptBLL : EvtaVia.Win.BLLBase
    {
        protected override string ControllerName => "MI/MISettleBackRecordIpt";

        public ApiResultList<VMI_Ipt_SettleBack> GetList(ArgSearch arg)
        {
            return this.GetResultList<VMI_Ipt_SettleBack>(arg);
        }

        public ApiResult SetCancel(string id)
        {
            return this.GetResult(new ArgId(id));
        }
    }
}
