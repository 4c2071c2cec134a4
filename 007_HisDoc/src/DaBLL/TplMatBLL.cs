using System.Collections.Generic;
using EvtaVia.Win;
using His.Com;
using His.DBModel;
using static His.Com.Doc.TplMat;

namespace His.Doc.DaBLL {
    /// <summary>
    /// Material templates: CRUD on the template itself plus calls for its item rows.
    /// </summary>
    class TplMatBLL:BLLCrud<ArgSearch,Doc_Tpl_Mat> {
        protected override string ControllerName {
            get { return "Doc/TplMat"; }
        }

        /// <summary>
        /// 获取明细记录
        /// </summary>
        public List<Doc_Tpl_MatItem> GetItemData(string tplId){
            return GetList<Doc_Tpl_MatItem>(new ArgId(tplId));
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        public ApiResult DelItem(string itemId){
            return GetResult(new ArgId(itemId));
        }

        public ApiResult<RetSaveItem> SaveItem(Doc_Tpl_MatItem model){
            return GetResult<RetSaveItem>(model);
        }

        /// <summary>
        /// 设置记录序号
        /// </summary>
        public ApiResult SetSortNo(ArgSetSortNo arg){
            return GetResult(arg);
        }
    }
}
