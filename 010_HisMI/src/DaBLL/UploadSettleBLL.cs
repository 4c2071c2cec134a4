/*
 * Settlement upload calls on "MI/UploadSettle". GetUpData fetches data for an ArgUpData, and
 * SetStatus and SetReuslt both send an ArgStatus. GetSettleData lists RetSettleData rows, and
 * GetSettlePrint returns a bare RetPrintData.
 */
using EvtaVia;

namespace His.MI.DaBLL
{
    using EvtaVia.Extend;
    using EvtaVia.Win;
    using His.Com;
    using His.Com.MI;
    using static His.Com.MI.UploadSettle;
    using His.DBModel;
    using System.Collections.Generic;

    internal class UploadSettleBLL : MIComBLL
    {
        protected override string ControllerName => "MI/UploadSettle";

        /// <summary>
        /// This is routed to the shared "MI/MICom" controller rather than this class's own, with
        /// the id wrapped in ArgId.
        /// </summary>
        [WebApi("api/MI/MICom/GetTableSchemas")]
        public List<MI_TableSchema> GetTableSchemas(string id)
        {
            return this.GetList<MI_TableSchema>(new His.Com.ArgId(id));
        }

        public ApiResult<RetUpData> GetUpData(ArgUpData arg)
        {
            return this.GetResult<RetUpData>(arg);
        }

        public ApiResult SetStatus(ArgStatus arg)
        {
            return this.GetResult(arg);
        }

        /// <summary>
        /// SetReuslt, spelled as it stands, sends the same ArgStatus as SetStatus; only the
        /// endpoint differs.
        /// </summary>
        public ApiResult SetReuslt(ArgStatus arg)
        {
            return this.GetResult(arg);
        }

        /// <summary>
        /// 查询结算列表
        /// </summary>
        public List<RetSettleData> GetSettleData(ArgSearch arg)
        {
            return this.GetList<RetSettleData>(arg);
        }

        public RetPrintData GetSettlePrint(ArgPrintData arg)
        {
            return this.GetModel<RetPrintData>(arg);
        }
    }
}
