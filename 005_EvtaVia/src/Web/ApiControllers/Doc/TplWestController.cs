/*
 * Western medicine prescription templates. Template CRUD comes from the base for Doc_Tpl_West, and
 * the actions below read, delete and save Doc_Tpl_WestItem rows, set or cancel group numbers and
 * reorder them through BLLObj.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.TplWest;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 西药处方模板
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class TplWestController : BaseApiCrudController<TplWestBLL, Doc_Tpl_West, ArgSearch>
    {
        [HttpPost]
        public ApiResultList<Doc_Tpl_WestItem> GetItemData(ArgId arg)
        {
            return BLLObj.GetItemData(arg);
        }

        [HttpPost]
        public ApiResult DelItem(ArgId arg)
        {
            return BLLObj.DelItem(arg);
        }

        [HttpPost]
        public ApiResult<RetSaveItem> SaveItem(Doc_Tpl_WestItem arg)
        {
            return BLLObj.SaveItem(arg);
        }

        /// <summary>
        /// SetGroupNo and CancelGroupNo bind separate argument types from the static TplWest
        /// import.
        /// </summary>
        [HttpPost]
        public ApiResult SetGroupNo(ArgSetGroupNo arg)
        {
            return BLLObj.SetGroupNo(arg);
        }

        [HttpPost]
        public ApiResult CancelGroupNo(ArgCancelGroupNo arg)
        {
            return BLLObj.CancelGroupNo(arg);
        }

        /// <summary>
        /// SwapSortNo and SetSortNo offer two reorder requests, each with its own argument type.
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
