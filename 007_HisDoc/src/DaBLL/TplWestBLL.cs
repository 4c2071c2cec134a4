/*
 * Western templates. The template record uses the inherited CRUD calls. Items are read by template
 * id, saved, deleted, grouped or ungrouped, and reordered. Every call goes through an inherited
 * helper.
 */
using System.Collections.Generic;
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Doc.TplWest;
using His.DBModel;

namespace His.Doc.DaBLL {
    class TplWestBLL:BLLCrud<ArgSearch,Doc_Tpl_West> {
        protected override string ControllerName {
            get { return "Doc/TplWest"; }
        }

        /// <summary>
        /// 获取明细记录
        /// </summary>
        public List<Doc_Tpl_WestItem> GetItemData(string tplId){
            // The template id is wrapped in ArgId. The reply is a bare List with no status.
            return GetList<Doc_Tpl_WestItem>(new ArgId(tplId));
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        public ApiResult DelItem(string itemId){
            return GetResult(new ArgId(itemId));
        }

        public ApiResult<RetSaveItem> SaveItem(Doc_Tpl_WestItem model){
            return GetResult<RetSaveItem>(model);
        }
        
        /// <summary>
        /// CancelGroupNo and SetGroupNo take separate argument types, the same pair OptOrderWestBLL
        /// uses for its temporary rows.
        /// </summary>
        public ApiResult CancelGroupNo(ArgCancelGroupNo arg){
            return GetResult(arg);
        }

        public ApiResult SetGroupNo(ArgSetGroupNo arg){
            return GetResult(arg);
        }

        /// <summary>
        /// 交换顺序号
        /// </summary>
        public ApiResult SwapSortNo(ArgSwapSortNo arg){
            return GetResult(arg);
        }

        /// <summary>
        /// SetSortNo sets an item's number, while SwapSortNo exchanges two items. Both return only
        /// a status.
        /// </summary>
        public ApiResult SetSortNo(ArgSetSortNo arg){
            return GetResult(arg);
        }
    }
}
