/*
 * Wraps calls to "MI/MIOpt": registration, settlement, refund and two analysis requests, plus the
 * invoice save that MIIptBLL also declares. A single id travels in ArgId. The two acknowledge
 * calls build an ArgSettleAck from an id and a feeMainId. Unlike most wrappers here the class is
 * public, and it inherits MIComBLL's shared calls.
 */
using EvtaVia;

namespace His.MI.DaBLL
{
    using EvtaVia.Com;
    using EvtaVia.Win;
    using His.Com;
    using static His.Com.MI.MIAnalyze;
    using static His.Com.MI.MIOpt;
    using His.Com.MI.Model;
    using His.DBModel;

    public class MIOptBLL : MIComBLL
    {
        protected override string ControllerName => "MI/MIOpt";

        public ApiResult<MI_Register> GetRegister(string regId)
        {
            return this.GetResult<MI_Register>(new ArgId(regId));
        }

        /// <summary>
        /// Register returns a RetRegister. SaveRegister takes the same MI_Register but returns only
        /// an ApiResult.
        /// </summary>
        public ApiResult<RetRegister> Register(MI_Register arg)
        {
            return this.GetResult<RetRegister>(arg);
        }

        /// <summary>
        /// Get2201 and Get2202 take the same regId wrapped in ArgId and differ only in the model
        /// type returned.
        /// </summary>
        public ApiResult<MI2201_ipt_data> Get2201(string regId)
        {
            return this.GetResult<MI2201_ipt_data>(new ArgId(regId));
        }

        public ApiResult<MI2202_ipt_data> Get2202(string regId)
        {
            return this.GetResult<MI2202_ipt_data>(new ArgId(regId));
        }

        public ApiResult SaveRegister(MI_Register arg)
        {
            return this.GetResult(arg);
        }

        public ApiResult SetRegister(ArgSetRegister arg)
        {
            return this.GetResult(arg);
        }

        /// <summary>
        /// GetSettleOrder and GetSettleReg take the same ArgSettleData and return RetSettleData;
        /// only the endpoint differs.
        /// </summary>
        public ApiResult<RetSettleData> GetSettleOrder(ArgSettleData arg)
        {
            return this.GetResult<RetSettleData>(arg);
        }

        public ApiResult<RetSettleData> GetSettleReg(ArgSettleData arg)
        {
            return this.GetResult<RetSettleData>(arg);
        }

        public ApiResult SettleSave(ArgSaveSettle arg)
        {
            return this.GetResult(arg);
        }

        /// <summary>
        /// This builds the same ArgSettleAck shape as SettleRefundAck. The two differ only in the
        /// endpoint reached.
        /// </summary>
        public ApiResult SettleSaveAck(string id, string feeMainId)
        {
            var arg = new ArgSettleAck() { Id = id, FeeMainId = feeMainId };
            return this.GetResult(arg);
        }

        /// <summary>
        /// A cancel sends nothing but the id in ArgId, as SettleRefundCancel does.
        /// </summary>
        public ApiResult SettleSaveCancel(string id)
        {
            return this.GetResult(new ArgId(id));
        }

        public ApiResult<RetOrderRefundData> GetRefundData(ArgRefundData arg)
        {
            return this.GetResult<RetOrderRefundData>(arg);
        }

        public ApiResult SettleRefund(ArgSettleRefund arg)
        {
            return this.GetResult(arg);
        }

        public ApiResult SettleRefundAck(string id, string feeMainId)
        {
            var arg = new ArgSettleAck() { Id = id, FeeMainId = feeMainId };
            return this.GetResult(arg);
        }

        public ApiResult SettleRefundCancel(string id)
        {
            return this.GetResult(new ArgId(id));
        }

        /// <summary>
        /// Each analysis call sends its own argument type and gets back a typed data model rather
        /// than a plain success flag.
        /// </summary>
        public ApiResult<MI3101_ipt_data> GetAnalyzeBefore(ArgBeforeAnalyze arg)
        {
            return this.GetResult<MI3101_ipt_data>(arg);
        }

        public ApiResult<MI3102_ipt_data> GetAnalyzeCourse(ArgCourseAnalyze arg)
        {
            return this.GetResult<MI3102_ipt_data>(arg);
        }

        #region 发票管理
        [EvtaVia.Win.WebApi("api/MI/MISettleInvo/Save")]
        public ApiResult<His.Com.MI.MISettleInvo.RetQuery> SaveInvo(His.Com.MI.MISettleInvo.ArgSave arg)
        {
            return this.GetResult<His.Com.MI.MISettleInvo.RetQuery>(arg);
        }
        #endregion
    }
}
