/*
 * Examination categories and items: the CRUD actions act on Med_ItemCheckType, while the two extra
 * actions return item and item-detail view rows.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.Com;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 检查大类与检查项目
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class MedItemCheckController : BaseApiCrudController<MedItemCheckBLL, Med_ItemCheckType, His.Com.BaseInfo.MedItemCheck.ArgSearchType>
    {
        [HttpPost]
        public ApiResultList<VMed_ItemCheck> GetItemList(His.Com.BaseInfo.MedItemCheck.ArgSearchItem arg) => BLLObj.GetItemList(arg);

        [HttpPost]
        public ApiResultList<VMed_ItemCheck_Detail> GetItemDetail(ArgMainId arg) => BLLObj.GetItemDetail(arg);
    }
}
