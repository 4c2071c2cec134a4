/*
 * Manual charge item groups and the fee items inside each group. The groups use the generic CRUD
 * base, and each fee action below passes its bound argument straight to BLLObj.
 */
using System.Collections.Generic;
using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 手工记账项目组及其费用项目
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class MakeFeeController : BaseApiCrudController<MakeFeeBLL, Chr_MakeFee, VChr_MakeFee, His.Com.Charge.MakeFee.ArgSearch>
    {
        [HttpPost]
        public ApiResultList<VChr_MakeFee_Detail> GetFees(ArgId arg)
        {
            var list = BLLObj.GetFees(arg);
            // The list's own Count is sent as the total, so the response reports exactly the rows
            // GetFees returned.
            return BLLObj.RetOK(list, list.Count);
        }

        [HttpPost]
        public ApiResult AddFee(Chr_MakeFee_Detail arg) => BLLObj.AddFee(arg);

        [HttpPost]
        public ApiResult EditFee(Chr_MakeFee_Detail arg) => BLLObj.EditFee(arg);

        [HttpPost]
        public ApiResult DelFee(ArgId arg) => BLLObj.DelFee(arg);
    }
}
