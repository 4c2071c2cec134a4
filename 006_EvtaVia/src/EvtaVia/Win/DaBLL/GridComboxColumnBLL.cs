/*
 * CRUD wrapper for SysManage/GridComboxColumn. It uses the column search argument and adds an
 * order-number update.
 */
using EvtaVia.Win;
using static His.Com.Sys.GridCombox;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class GridComboxColumnBLL : BLLCrud<His.Com.Sys.GridCombox.ArgSearchColumn, Sys_GridCombox_Column>
    {
        protected override string ControllerName
        {
            get { return "SysManage/GridComboxColumn"; }
        }

        /// <summary>
        /// Same ArgSetSortNo shape as the other SetOrderNo and SetSortNo calls, bound to this
        /// class's controller.
        /// </summary>
        public ApiResult SetOrderNo(His.Com.ArgSetSortNo arg)
        {
            ApiResult ret = GetResult(arg);
            return ret;
        }
    }
}
