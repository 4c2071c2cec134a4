/*
 * Registration calls under "Charge/RegCore": listing, adding, editing, charging and refunding
 * registrations, and fetching print data. Three methods route elsewhere by WebApi attribute: one
 * lists RegWork shifts, and two read and refund outpatient settlements under Charge/OptSettle. The
 * OptSettle types are written fully qualified, while RegCore's own types come in through the
 * static using.
 */
using EvtaVia;
using EvtaVia.Win;
using His.DBModel;
using His.Com;
using static His.Com.Charge.RegCore;

namespace His.Charge.DaBLL
{
    class RegCoreBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "Charge/RegCore"; }
        }

        [WebApi("api/Charge/RegWork/GetList")]
        public ApiResultList<Chr_RegWork> GetRegWork(His.Com.Charge.RegWork.ArgSearch arg)
        {
            return GetResultList<Chr_RegWork>(arg);
        }

        [WebApi("api/Charge/OptSettle/GetDetail")]
        public ApiResult<His.Com.Charge.OptSettle.RetDetail> GetSettleDetail(
            His.Com.Charge.OptSettle.ArgDetail arg)
        {
            return GetResult<His.Com.Charge.OptSettle.RetDetail>(arg);
        }

        [WebApi("api/Charge/OptSettle/Refund")]
        public ApiResult<His.Com.Charge.OptSettle.RetRefund> SettleRefund(
            His.Com.Charge.OptSettle.ArgRefund arg)
        {
            return GetResult<His.Com.Charge.OptSettle.RetRefund>(arg);
        }

        public ApiResultList<Chr_Reg> GetRecords(His.Com.Charge.RegCore.ArgRecord arg)
        {
            return GetResultList<Chr_Reg>(arg);
        }

        public ApiResult<RetSaveAdd> SaveAdd(ArgSaveAdd arg)
        {
            return GetResult<RetSaveAdd>(arg);
        }

        /// <summary>
        /// SaveEdit sends a whole Chr_Reg model rather than an argument object.
        /// </summary>
        public ApiResult<RetSaveEdit> SaveEdit(Chr_Reg model)
        {
            return GetResult<RetSaveEdit>(model);
        }

        public ApiResult<RetSaveCharge> SaveCharge(ArgSaveCharge arg)
        {
            return GetResult<RetSaveCharge>(arg);
        }

        public ApiResult SaveRefund(string id)
        {
            return GetResult(new ArgId(id));
        }

        /// <summary>
        /// RetPrintData is qualified with EvtaVia.Com here, and it is returned directly from
        /// GetModel rather than wrapped in ApiResult.
        /// </summary>
        public EvtaVia.Com.RetPrintData GetPrintData(ArgPrint arg)
        {
            return GetModel<EvtaVia.Com.RetPrintData>(arg);
        }
    }
}
