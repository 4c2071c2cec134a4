/*
 * CRUD wrapper for SysManage/ReportArg over Sys_ReportArg rows. It adds a sort-order call that
 * takes an ArgSetSortNo.
 */
using EvtaVia.Win;
using His.Com;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    public class ReportArgBLL : BLLCrud<EvtaVia.Com.ReportArg.ArgSearch, Sys_ReportArg>
    {
        protected override string ControllerName
        {
            get { return "SysManage/ReportArg"; }
        }

        public ApiResult SetSortNo(ArgSetSortNo arg)
        {
            return GetResult(arg);
        }
    }
}
