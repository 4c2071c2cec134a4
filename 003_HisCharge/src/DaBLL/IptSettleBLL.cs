/*
 * Inpatient settlement calls under "Ipt/IptSettle": finding an admission, reading its fee data,
 * settling, reporting, listing settlements and cancelling them. Several methods carry WebApi
 * attributes. The one on GetIptMain points at the IptMain list path, and the others name paths
 * under Ipt/IptSettle.
 */
using System.Collections.Generic;
using His.DBModel;
using EvtaVia.Win;
using EvtaVia;
using His.Com;
using static His.Com.Ipt.IptSettle;
using EvtaVia.Com;

namespace His.Charge.DaBLL
{
    class IptSettleBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "Ipt/IptSettle"; }
        }

        [WebApi("api/Ipt/IptMain/GetList")]
        public ApiResultList<Ipt_Main> GetIptMain(His.Com.Ipt.IptMain.ArgSearch arg)
        {
            return GetResultList<Ipt_Main>(arg);
        }

        public RetFeeData GetFeeData(ArgFeeData arg)
        {
            return GetModel<RetFeeData>(arg);
        }

        [WebApi("api/Ipt/IptSettle/GetSettlePays")]
        public List<Ipt_SettlePay> GetSettlePays(string settleId)
        {
            // The settlement id is wrapped in ArgMainId here, unlike GetSettleReport, which sends
            // the same kind of id as ArgId.
            return GetList<Ipt_SettlePay>(new ArgMainId(settleId));
        }

        public ApiResult<RetSettle> Settle(ArgSettle arg)
        {
            return GetResult<RetSettle>(arg); 
        }

        public ApiResult<RetSettleFee> GetSettleFeeReport(string iptMainId)
        {
            // Only IptMainId is set on ArgSettleFee, and any other members keep their defaults.
            return GetResult<RetSettleFee>(new ArgSettleFee() {IptMainId = iptMainId});
        }

        [WebApi("api/Ipt/IptSettle/GetSettleData")]
        public ApiResultList<Ipt_Settle> GetSettleData(ArgSettleData arg)
        {
            return GetResultList<Ipt_Settle>(arg);
        }

        [WebApi("api/Ipt/IptSettle/SettleCancel")]
        public ApiResult SettleCancel(ArgSettleCancel arg)
        {
            return GetResult(arg);
        }

        [WebApi("api/Ipt/IptSettle/GetSettleReport")]
        public ApiResult<RetPrintData> GetSettleReport(string settleId)
        {
            // The report comes back wrapped in ApiResult, whereas GetFeeData returns its model
            // directly through GetModel.
            return GetResult<RetPrintData>(new ArgId(settleId));
        }
    }
}
