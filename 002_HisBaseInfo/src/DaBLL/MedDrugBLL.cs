using EvtaVia.Win;
using His.Com.BaseInfo;
using His.DBModel;

namespace His.BaseInfo.DaBLL
{
    /// <summary>
    /// 药品（西药、草药、材料）
    /// </summary>
    public class MedDrugBLL : BLLCrud<MedDrug.ArgSearch, Med_Drug, Med_Drug>
    {
        public MedDrugBLL() : base("BaseInfo/MedDrug")
        {
        }

        /// <summary>
        /// 按条码查询药品
        /// </summary>
        public ApiResult<Med_Drug> QueryDrugBarcode(string barCode)
        {
            return GetResult<Med_Drug>(barCode);
        }
    }
}
