/*
 * Order template sets on the generic CRUD base for Doc_Tpl_Order, plus GetGroupItemDetail, which
 * returns VMed_ItemCure_Detail rows from BLLObj for the given argument.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.TplOrder;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 医嘱组套
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class TplOrderController : BaseApiCrudController<TplOrderBLL, Doc_Tpl_Order, ArgSearch>
    {
        [HttpPost]
        public ApiResultList<VMed_ItemCure_Detail> GetGroupItemDetail(ArgGetGroupItemDetail arg)
        {
            return BLLObj.GetGroupItemDetail(arg);
        }
    }
}
