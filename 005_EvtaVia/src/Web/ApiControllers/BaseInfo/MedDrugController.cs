/*
 * Drug endpoints: the CRUD actions plus three extra POST actions, all passed straight to
 * MedDrugBLL.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 药品
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class MedDrugController : BaseApiCrudController<MedDrugBLL, Med_Drug, His.Com.BaseInfo.MedDrug.ArgSearch>
    {
        [HttpPost]
        public ApiResult<Med_Drug> QueryDrugBarcode(string barCode)
        {
            return BLLObj.QueryDrugBarcode(barCode);
        }

        [HttpPost]
        public ApiResult ImpAddWestVerify(Med_Drug arg)
        {
            // Receives the same Med_Drug shape as ImpAddWest below, but calls a separate BLL
            // method.
            return BLLObj.ImpAddWestVerify(arg);
        }

        [HttpPost]
        public ApiResult ImpAddWest(Med_Drug arg)
        {
            return BLLObj.ImpAddWest(arg);
        }
    }
}
