/*
 * Herbal templates. The template record uses the inherited CRUD calls. The template's items are
 * read by template id, saved one at a time, deleted by item id, and reordered. Every call goes
 * through an inherited helper.
 */
using System.Collections.Generic;
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Doc.TplHerb;
using His.DBModel;

namespace His.Doc.DaBLL {
    class TplHerbBLL:BLLCrud<ArgSearch,Doc_Tpl_Herb> {
        protected override string ControllerName {
            get { return "Doc/TplHerb"; }
        }

        /// <summary>
        /// 获取明细记录
        /// </summary>
        public List<Doc_Tpl_HerbItem> GetItemData(string tplId){
            // The template id is wrapped in ArgId. The items come back as a bare List.
            return GetList<Doc_Tpl_HerbItem>(new ArgId(tplId));
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        public ApiResult DelItem(string itemId){
            return GetResult(new ArgId(itemId));
        }

        public ApiResult<RetSaveItem> SaveItem(Doc_Tpl_HerbItem model){
            // SaveItem returns a RetSaveItem payload. SaveTpl returns only a status for the whole
            // template.
            return GetResult<RetSaveItem>(model);
        }

        public ApiResult SaveTpl(Doc_Tpl_Herb model){
            return GetResult(model);
        }

        /// <summary>
        /// 交换顺序号
        /// </summary>
        public ApiResult SwapSortNo(ArgSwapSortNo arg){
            // SwapSortNo exchanges the positions of two items. SetSortNo sets an item's number
            // through ArgSetSortNo.
            return GetResult(arg);
        }

        public ApiResult SetSortNo(ArgSetSortNo arg){
            return GetResult(arg);
        }
    }
}
