/*
 * Treatment items: CRUD on Med_ItemCure with VMed_ItemCure list rows, plus detail rows for one
 * parent record given by ArgMainId.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.Com;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 治疗项目
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class MedItemCureController : BaseApiCrudController<MedItemCureBLL, Med_ItemCure, VMed_ItemCure, His.Com.BaseInfo.MedItemCure.ArgSearch>
    {
        [HttpPost]
        public ApiResultList<VMed_ItemCure_Detail> GetItemDetail(ArgMainId arg) => BLLObj.GetItemDetail(arg);
    }
}
