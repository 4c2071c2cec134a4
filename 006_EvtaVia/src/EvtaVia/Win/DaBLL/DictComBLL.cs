/*
 * CRUD wrapper for SysManage/DictCom over Dict_Common rows. It adds a search over the dictionary
 * types and a sort-order update.
 */
using EvtaVia.Win;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class DictComBLL : BLLCrud<His.Com.Sys.DictCom.ArgSearch, Dict_Common>
    {
        protected override string ControllerName
        {
            get { return "SysManage/DictCom"; }
        }

        #region 字段选择-类型

        /// <summary>
        /// The attribute names SysManage/DictComType and GetList, a different controller from this
        /// class's ControllerName. DictComTypeBLL is bound to that same controller.
        /// </summary>
        [WebApi("SysManage/DictComType", "GetList")]
        public ApiResultList<Dict_CommonType> GetDictTypes(string searchVal)
        {
            // Only the search text and a page size of 0 are set. All other ArgPageData fields keep
            // their defaults.
            ArgPageData arg = new ArgPageData() { SearchVal = searchVal, PageSize = 0 };
            ApiResultList<Dict_CommonType> ret = GetResultList<Dict_CommonType>(arg);
            return ret;
        }
        #endregion


        #region 编辑字典表
        public ApiResult SetSortNo(His.Com.ArgSetSortNo arg)
        {
            ApiResult ret = GetResult(arg);
            return ret;
        }
        #endregion
    }
}
