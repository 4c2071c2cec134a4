/*
 * CRUD wrapper for SysManage/DictComType. It uses the plain ArgPageData as its search argument and
 * adds a sort-order call.
 */
using static His.Com.Sys.DictCom;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class DictComTypeBLL : BLLCrud<ArgPageData, Dict_CommonType>
    {
        protected override string ControllerName
        {
            get { return "SysManage/DictComType"; }
        }

        /// <summary>
        /// Passes the ArgSetSortNo through unchanged and returns the untyped result.
        /// </summary>
        public ApiResult SetOrderNo(His.Com.ArgSetSortNo arg)
        {
            ApiResult ret = GetResult(arg);
            return ret;
        }
    }
}
