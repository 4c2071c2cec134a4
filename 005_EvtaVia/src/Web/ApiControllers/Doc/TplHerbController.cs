/*
 * Herbal prescription templates. Template CRUD comes from the base for Doc_Tpl_Herb, and the
 * actions below read, delete, save and reorder a template's Doc_Tpl_HerbItem rows through BLLObj.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.TplHerb;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 草药处方模板
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class TplHerbController : BaseApiCrudController<TplHerbBLL, Doc_Tpl_Herb, ArgSearch>
    {
        [HttpPost]
        public ApiResultList<Doc_Tpl_HerbItem> GetItemData(ArgId arg)
        {
            return BLLObj.GetItemData(arg);
        }

        [HttpPost]
        public ApiResult DelItem(ArgId arg)
        {
            return BLLObj.DelItem(arg);
        }

        [HttpPost]
        public ApiResult<RetSaveItem> SaveItem(Doc_Tpl_HerbItem arg)
        {
            return BLLObj.SaveItem(arg);
        }

        /// <summary>
        /// SaveTpl is a separate action from the base CRUD; it binds a Doc_Tpl_Herb and returns
        /// only a status.
        /// </summary>
        [HttpPost]
        public ApiResult SaveTpl(Doc_Tpl_Herb arg)
        {
            return BLLObj.SaveTpl(arg);
        }

        /// <summary>
        /// Reordering uses either SwapSortNo or SetSortNo, each with its own argument type.
        /// </summary>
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
