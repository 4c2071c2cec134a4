/*
 * CRUD wrapper for SysManage/GridView over Sys_GridColumn rows. It adds a batch add, a column-info
 * query and two ways to reorder columns.
 */
using EvtaVia.Win;
using His.Com;
using static His.Com.Sys.GridViewM;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    public class GridViewBLL : BLLCrud<His.Com.Sys.GridViewM.ArgSearch, Sys_GridColumn>
    {
        protected override string ControllerName
        {
            get { return "SysManage/GridView"; }
        }

        /// <summary>
        /// One ArgBatAdd carries the whole batch in a single call.
        /// </summary>
        public ApiResult BatAdd(ArgBatAdd arg)
        {
            ApiResult ret = GetResult(arg);
            return ret;
        }

        /// <summary>
        /// SearchBLL.GetColumns names this same controller and action in its attribute, after
        /// filling in a default DgvName.
        /// </summary>
        public ApiResultList<Sys_GridColumn> GetColumnInfo(His.Com.Sys.GridViewM.ArgSearch arg)
        {
            ApiResultList<Sys_GridColumn> ret = GetResultList<Sys_GridColumn>(arg);
            return ret;
        }

        #region 字段排序
        /// <summary>
        /// Sets one column's position directly.
        /// </summary>
        public ApiResult SetColumnIndex(His.Com.ArgSetSortNo arg)
        {
            ApiResult ret = GetResult(arg);
            return ret;
        }

        /// <summary>
        /// Swaps two columns' positions. The ArgSwapSortNo carries both ids and both current sort
        /// numbers.
        /// </summary>
        public ApiResult SwapOrderNo(His.Com.ArgSwapSortNo arg)
        {
            ApiResult ret = GetResult(arg);
            return ret;
        }
        #endregion
    }
}
