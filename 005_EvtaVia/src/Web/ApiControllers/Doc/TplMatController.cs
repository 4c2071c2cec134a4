/*
 * Material templates. Template CRUD comes from the base for Doc_Tpl_Mat, and the item actions
 * read, delete, save and reorder Doc_Tpl_MatItem rows through BLLObj.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.TplMat;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 材料模板
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class TplMatController : BaseApiCrudController<TplMatBLL, Doc_Tpl_Mat, ArgSearch>
    {
        [HttpPost]
        public ApiResultList<Doc_Tpl_MatItem> GetItemData(ArgId arg)
        {
            return BLLObj.GetItemData(arg);
        }

        [HttpPost]
        public ApiResult DelItem(ArgId arg)
        {
            return BLLObj.DelItem(arg);
        }

        /// <summary>
        /// SaveItem binds a whole item row and returns RetSaveItem rather than a plain status.
        /// </summary>
        [HttpPost]
        public ApiResult<RetSaveItem> SaveItem(Doc_Tpl_MatItem arg)
        {
            return BLLObj.SaveItem(arg);
        }

        [HttpPost]
        public ApiResult SwapSortNo(ArgSwapSortNo arg)
        {
            return BLLObj.SwapSortNo(arg);
        }

        [HttpPost]
        public ApiResult SetSortNo(ArgSetSortNo arg)
        {
            return BLLObj.SetSortNo(arg);
        }
    }
}
