/*
 * Runs a stepwise workflow against "MI/MIIpt" without keeping state between calls. Most steps come
 * as a Get and Save pair: the Get fetches prepared data for one iptMainId, and the Save sends the
 * step back. A single string id is wrapped in ArgId; any other argument object goes straight to
 * the inherited GetResult helpers. From GetSettleBack on, the key is a settleId, and settlement
 * steps add separate acknowledge calls. SaveInvo and GetFeeDetails carry their own WebApi routes
 * to other controllers.
 */
using EvtaVia;

namespace His.MI.DaBLL
{
    using EvtaVia.Com;
    using EvtaVia.Win;
    using His.Com;
    using static His.Com.MI.MIIpt;
    using His.Com.MI.Model;
    using His.DBModel;

    internal class MIIptBLL : MIComBLL
    {
        protected override string ControllerName => "MI/MIIpt";

        public ApiResult SaveRegister(MI_Ipt_Register arg)
        {
            return this.GetResult(arg);
        }

        /// <summary>
        /// Only some Saves take an argument type of their own; SaveIptNew takes an ArgIptNew.
        /// SaveIptNewCancel, SaveIptEdit, SaveIptFeeCancel, SaveIptOut and SaveIptOutCancel send
        /// just the id again.
        /// </summary>
        public ApiResult<MI2401_ipt> GetIptNew(string iptMainId)
        {
            return this.GetResult<MI2401_ipt>(new ArgId(iptMainId));
        }

        public ApiResult SaveIptNew(ArgIptNew arg)
        {
            return this.GetResult(arg);
        }

        public ApiResult<MI2404_ipt_data> GetIptNewCancel(string iptMainId)
        {
            return this.GetResult<MI2404_ipt_data>(new ArgId(iptMainId));
        }

        public ApiResult SaveIptNewCancel(string iptMainId)
        {
            return this.GetResult(new ArgId(iptMainId));
        }

        public ApiResult<MI2403_ipt> GetIptEdit(string iptMainId)
        {
            return this.GetResult<MI2403_ipt>(new ArgId(iptMainId));
        }

        public ApiResult SaveIptEdit(string iptMainId)
        {
            return this.GetResult(new ArgId(iptMainId));
        }

        /// <summary>
        /// This uses GetResultList rather than GetResult because the reply is a list of
        /// MI2301_ipt_feedetail rows, not one model.
        /// </summary>
        public ApiResultList<MI2301_ipt_feedetail> GetIptFee(string iptMainId)
        {
            return this.GetResultList<MI2301_ipt_feedetail>(new ArgId(iptMainId));
        }

        public ApiResult SaveIptFee(ArgSaveIptFee arg)
        {
            return this.GetResult(arg);
        }

        public ApiResult<MI2302_ipt_data> GetIptFeeCancel(string iptMainId)
        {
            return this.GetResult<MI2302_ipt_data>(new ArgId(iptMainId));
        }

        public ApiResult SaveIptFeeCancel(string iptMainId)
        {
            return this.GetResult(new ArgId(iptMainId));
        }

        public ApiResult<MI2402_ipt> GetIptOut(string iptMainId)
        {
            return this.GetResult<MI2402_ipt>(new ArgId(iptMainId));
        }

        public ApiResult SaveIptOut(string iptMainId)
        {
            return this.GetResult(new ArgId(iptMainId));
        }

        public ApiResult<MI2405_ipt_data> GetIptOutCancel(string iptMainId)
        {
            return this.GetResult<MI2405_ipt_data>(new ArgId(iptMainId));
        }

        public ApiResult SaveIptOutCancel(string iptMainId)
        {
            return this.GetResult(new ArgId(iptMainId));
        }

        public ApiResult<RetSettle> GetSettle(string iptMainId)
        {
            return this.GetResult<RetSettle>(new ArgId(iptMainId));
        }

        /// <summary>
        /// Saving a settlement and acknowledging it are two calls with separate argument types,
        /// ArgSaveSettle and ArgSettleAck.
        /// </summary>
        public ApiResult SaveSettle(ArgSaveSettle arg)
        {
            return this.GetResult(arg);
        }

        public ApiResult SaveSettleAck(ArgSettleAck arg)
        {
            return this.GetResult(arg);
        }

        /// <summary>
        /// From here on, the id passed is a settleId, not an iptMainId.
        /// </summary>
        public ApiResult<MI2305_ipt_data> GetSettleBack(string settleId)
        {
            return this.GetResult<MI2305_ipt_data>(new ArgId(settleId));
        }

        public ApiResult SaveSettleBack(ArgSettleBack arg)
        {
            return this.GetResult(arg);
        }

        /// <summary>
        /// This follows the SaveSettle pattern: a back save and then its own acknowledge call with
        /// ArgSettleBackAck.
        /// </summary>
        public ApiResult SaveSettleBackAck(ArgSettleBackAck arg)
        {
            return this.GetResult(arg);
        }

        /// <summary>
        /// The reply model type is ArgSettleCancel, an argument type reused as the returned data.
        /// </summary>
        public ApiResult<ArgSettleCancel> GetSettleCancel(string settleId)
        {
            return this.GetResult<ArgSettleCancel>(new ArgId(settleId));
        }

        #region 发票管理
        /// <summary>
        /// The route is fixed to "api/MI/MISettleInvo/Save". MIOptBLL declares a SaveInvo with the
        /// same route and types.
        /// </summary>
        [EvtaVia.Win.WebApi("api/MI/MISettleInvo/Save")]
        public ApiResult<His.Com.MI.MISettleInvo.RetQuery> SaveInvo(His.Com.MI.MISettleInvo.ArgSave arg)
        {
            return this.GetResult<His.Com.MI.MISettleInvo.RetQuery>(arg);
        }
        #endregion

        #region 结算记录

        /// <summary>
        /// The route points at the "MISettleRecordIpt" controller, whose own wrapper
        /// MISettleRecordIptBLL has a GetFeeDetails taking the same ArgId. The model comes back
        /// bare, not inside an ApiResult.
        /// </summary>
        [EvtaVia.Win.WebApi("api/MI/MISettleRecordIpt/GetFeeDetails")]
        public RetPrintData GetFeeDetails(string iptMainId)
        {
            return this.GetModel<RetPrintData>(new ArgId(iptMainId));
        }
        #endregion
    }
}
