/*
 * Lab test items: CRUD on Med_ItemTest with VMed_ItemTest list rows, plus detail rows for one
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
    /// 检验项目
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class MedItemTestController : BaseApiCrudController<MedItemTestBLL, Med_ItemTest, VMed_ItemTest, His.Com.BaseInfo.MedItemTest.ArgSearch>
    {
        [HttpPost]
        public ApiResultList<VMed_ItemTest_Detail> GetItemDetail(ArgMainId arg) => BLLObj.GetItemDetail(arg);
    }
}
