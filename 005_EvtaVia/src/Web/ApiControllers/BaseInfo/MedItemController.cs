/*
 * Treatment item endpoints at api/BaseInfo/MedItem/{action}. Every action hands its body argument
 * to MedItemBLL and returns the result unchanged. Beyond CRUD on Med_Item, they cover
 * classification add, edit and delete, batch updates, export-style tables, pricing and grading.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Tools;
using Microsoft.AspNetCore.Mvc;
using His.Com;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 诊疗项目
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class MedItemController : BaseApiCrudController<MedItemBLL, Med_Item, MedItem.ArgSearch>
    {
        [HttpPost]
        public ApiResult<string> GetMaxItemNo() => BLLObj.GetMaxItemNo();

        [HttpPost]
        public ApiResultList<Med_Item_Classify> GetClassifys() => BLLObj.GetClassifys();

        [HttpPost]
        public ApiResult<string> AddClassifys(Med_Item_Classify arg) => BLLObj.AddClassifys(arg);

        [HttpPost]
        public ApiResult<string> EditClassifys(Med_Item_Classify arg) => BLLObj.EditClassifys(arg);

        [HttpPost]
        public ApiResult DelClassifys(ArgId arg) => BLLObj.DelClassifys(arg);

        [HttpPost]
        public ApiResult BatchUpdate(MedItem.ArgBatchUpdate arg) => BLLObj.BatchUpdate(arg);

        /// <summary>
        /// Shares MedItem.ArgOutData with BatDelData, so one filter both lists the rows as a
        /// MiniTable and deletes them.
        /// </summary>
        [HttpPost]
        public ApiResult<MiniTable> GetOutData(MedItem.ArgOutData arg) => BLLObj.GetOutData(arg);

        [HttpPost]
        public ApiResult BatDelData(MedItem.ArgOutData arg) => BLLObj.BatDelData(arg);

        [HttpPost]
        public ApiResult SetPrice(MedItem.ArgSetPrice arg) => BLLObj.SetPrice(arg);

        /// <summary>
        /// Returns Med_Item_Price rows, the records written by SetPrice above.
        /// </summary>
        [HttpPost]
        public ApiResultList<Med_Item_Price> GetPriceRecords(MedItem.ArgPriceRecord arg) => BLLObj.GetPriceRecords(arg);

        /// <summary>
        /// Its argument type is the one nested in MedDrug, not in MedItem.
        /// </summary>
        [HttpPost]
        public ApiResult SetItemGrade(MedDrug.ArgSetItemGrade arg) => BLLObj.SetItemGrade(arg);

        [HttpPost]
        public ApiResult SetMaterial(MedItem.ArgSetMaterial arg) => BLLObj.SetMaterial(arg);

        [HttpPost]
        public ApiResult AddMaterial(Med_Item arg) => BLLObj.AddMaterial(arg);
    }
}
