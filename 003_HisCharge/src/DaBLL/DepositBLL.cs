/*
 * Inpatient deposit calls under "Ipt/Deposit": finding an admission record, listing and saving
 * deposits, and fetching print data for one deposit. GetIptMain is routed to the IptMain list path
 * through its WebApi attribute.
 */
using EvtaVia.Win;
using His.DBModel;
using His.Com;
using EvtaVia;
using EvtaVia.Com;
using static His.Com.Ipt.Deposit;

namespace His.Charge.DaBLL
{
    public class DepositBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "Ipt/Deposit"; }
        }

        [WebApi("api/Ipt/IptMain/GetList")]
        public ApiResultList<Ipt_Main> GetIptMain(His.Com.Ipt.IptMain.ArgSearch arg)
        {
            return GetResultList<Ipt_Main>(arg);
        }

        public ApiResultList<Ipt_Deposit> GetList(ArgSearch arg)
        {
            return GetResultList<Ipt_Deposit>(arg);
        }

        public ApiResult<RetSave> Save(His.Com.Ipt.Deposit.ArgSave arg)
        {
            return GetResult<RetSave>(arg);
        }

        public RetPrintData GetPrintData(string depositId)
        {
            // GetModel returns the RetPrintData itself rather than a wrapped result, so any
            // failure handling rests with that helper.
            return GetModel<RetPrintData>(new ArgId(depositId));
        }
    }
}
