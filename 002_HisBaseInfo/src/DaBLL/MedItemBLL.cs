using System.Collections.Generic;
using EvtaVia.Tools;
using EvtaVia.Win;
using His.Com;
using His.Com.BaseInfo;
using His.DBModel;

namespace His.BaseInfo.DaBLL
{
    /// <summary>
    /// 诊疗项目、项目分类、调价、项目与材料的绑定
    /// </summary>
    public class MedItemBLL : BLLCrud<MedItem.ArgSearch, Med_Item, Med_Item>
    {
        public MedItemBLL() : base("BaseInfo/MedItem")
        {
        }

        /// <summary>
        /// 材料列表
        /// </summary>
        [WebApi("api/BaseInfo/MedDrug/GetList")]
        public ApiResultList<Med_Drug> GetMatList(MedDrug.ArgSearch arg)
        {
            return GetResultList<Med_Drug>(arg);
        }

        /// <summary>
        /// 新项目编号
        /// </summary>
        public string GetMaxItemNo()
        {
            return GetResult<string>().data;
        }

        public List<Med_Item_Classify> GetClassifys()
        {
            return GetList<Med_Item_Classify>();
        }

        public ApiResult<string> AddClassifys(Med_Item_Classify model)
        {
            return GetResult<string>(model);
        }

        public ApiResult<string> EditClassifys(Med_Item_Classify model)
        {
            return GetResult<string>(model);
        }

        public ApiResult DelClassifys(string id)
        {
            return GetResult(new ArgId(id));
        }

        public ApiResult BatchUpdate(MedItem.ArgBatchUpdate arg)
        {
            return GetResult(arg);
        }

        /// <summary>
        /// 分类下的全部项目（导出）
        /// </summary>
        public ApiResult<MiniTable> GetOutData(MedItem.ArgOutData arg)
        {
            return GetResult<MiniTable>(arg);
        }

        public ApiResult BatDelData(MedItem.ArgOutData arg)
        {
            return GetResult(arg);
        }

        public ApiResult SetPrice(MedItem.ArgSetPrice arg)
        {
            return GetResult(arg);
        }

        public ApiResultList<Med_Item_Price> GetPriceRecords(MedItem.ArgPriceRecord arg)
        {
            return GetResultList<Med_Item_Price>(arg);
        }

        public ApiResult SetItemGrade(MedDrug.ArgSetItemGrade arg)
        {
            return GetResult(arg);
        }

        public ApiResult SetMaterial(MedItem.ArgSetMaterial arg)
        {
            return GetResult(arg);
        }

        public ApiResult AddMaterial(Med_Item item)
        {
            return GetResult(item);
        }
    }
}
