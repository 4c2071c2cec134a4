/*
 * Fee upload calls on "MI/UploadFee". GetOptSettle and GetIptSettle list Chr_OptSettle and
 * Ipt_Settle rows without an argument, and GetOptData and GetIptData fetch data for one id in
 * ArgId. SetStatus records a status, and GetRecord returns a DataTable.
 */
using EvtaVia;

namespace His.MI.DaBLL
{
    using EvtaVia.Tools;
    using EvtaVia.Win;
    using His.Com;
    using static His.Com.MI.UploadFee;
    using His.DBModel;
    using System.Collections.Generic;
    internal class UploadFeeBLL : MIComBLL
    {
        protected override string ControllerName => "MI/UploadFee";

        /// <summary>
        /// With no argument, the list call sends nothing to filter by.
        /// </summary>
        public List<Chr_OptSettle> GetOptSettle()
        {
            var dt = this.GetList<Chr_OptSettle>();
            return dt;
        }

        public ApiResult<RetOptData> GetOptData(string feeMainId)
        {
            return this.GetResult<RetOptData>(new ArgId(feeMainId));
        }

        public List<Ipt_Settle> GetIptSettle()
        {
            var dt = this.GetList<Ipt_Settle>();
            return dt;
        }

        public ApiResult<RetIptData> GetIptData(string iptSettleId)
        {
            return this.GetResult<RetIptData>(new ArgId(iptSettleId));
        }

        public ApiResult SetStatus(ArgSetStatus arg)
        {
            return this.GetResult(arg);
        }

        /// <summary>
        /// Unlike the other calls, this unwraps the MiniTable from GetModel and converts it with
        /// ToDataTable, so callers receive a System.Data.DataTable.
        /// </summary>
        public System.Data.DataTable GetRecord(ArgRecord arg)
        {
            var ret = this.GetModel<MiniTable>(arg);
            return ret.ToDataTable();
        }
    }
}
