/*
 * CRUD wrapper for SysManage/GridCombox over Sys_GridCombox rows. It adds a per-form configuration
 * lookup and a column import.
 */
using EvtaVia.Win;
using static His.Com.Sys.GridCombox;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class GridComboxBLL : BLLCrud<His.Com.Sys.GridCombox.ArgSearch, Sys_GridCombox>
    {
        protected override string ControllerName
        {
            get { return "SysManage/GridCombox"; }
        }

        public ApiResult<His.Com.Sys.GridCombox.RetConfig> GetConfig(string formName)
        {
            // The form name is wrapped in an ArgId, so the lookup is keyed by that single id
            // value.
            return GetResult<His.Com.Sys.GridCombox.RetConfig>(new His.Com.ArgId(formName));
        }

        public ApiResult ImpColumn(His.Com.Sys.GridCombox.ArgImp arg)
        {
            // Passes the ArgImp argument unchanged and returns only success or failure, with no
            // typed data.
            return GetResult(arg);
        }
    }
}
