/*
 * Passes an ArgExec to SysManage/SqlStudio and returns the RetExec result.
 */
using EvtaVia.Win;

namespace EvtaVia.Win.DaBLL
{
    internal class SqlStudioBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "SysManage/SqlStudio"; }
        }

        public ApiResult<EvtaVia.Com.SqlStudio.RetExec> Exec(EvtaVia.Com.SqlStudio.ArgExec arg)
        {
            // The argument goes through unchanged.
            ApiResult<EvtaVia.Com.SqlStudio.RetExec> ret = GetResult<EvtaVia.Com.SqlStudio.RetExec>(arg);
            return ret;
        }
    }
}
