/*
 * Calls on "MI/StmtDay". GetFileData and GetFileData_3202 fetch rows for the same ArgFileData as
 * two different row types. SaveFileResult sends a whole list of MI_StmtDayFile in one call, and
 * GetResultData returns a MiniTable.
 */
using System.Collections.Generic;
using EvtaVia;
using EvtaVia.Win;
using His.Com.MI.Model;
using static His.Com.MI.StmtDay;
using His.DBModel;

namespace His.MI.DaBLL
{
    using EvtaVia.Tools;
    using His.Com.MI.Model;
    using static His.Com.MI.StmtDay;

    internal class StmtDayBLL : EvtaVia.Win.BLLBase
    {
        protected override string ControllerName => "MI/StmtDay";

        public ApiResultList<MI3211_ipt_file> GetFileData(ArgFileData arg)
        {
            return this.GetResultList<MI3211_ipt_file>(arg);
        }

        public ApiResult SaveFileResult(List<MI_StmtDayFile> data)
        {
            return this.GetResult(data);
        }

        /// <summary>
        /// The result stays a MiniTable inside the ApiResult. UploadFeeBLL.GetRecord shows the
        /// ToDataTable conversion when a DataTable is needed.
        /// </summary>
        public ApiResult<MiniTable> GetResultData(ArgResultData arg)
        {
            return this.GetResult<MiniTable>(arg);
        }

        /// <summary>
        /// This takes the same ArgFileData as GetFileData but reads the reply as MI3202_ipt_file
        /// rows.
        /// </summary>
        public ApiResultList<MI3202_ipt_file> GetFileData_3202(ArgFileData arg)
        {
            return this.GetResultList<MI3202_ipt_file>(arg);
        }
    }
}
