/*
 * Registration levels and the fee items attached to each. Levels go through the generic CRUD base
 * with ArgPageData as the search argument, while the fee actions below forward to BLLObj.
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
    /// 挂号级别及其费用项目
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class RegFeeController : BaseApiCrudController<RegFeeBLL, Chr_RegFee, VChr_RegFee, ArgPageData>
    {
        [HttpPost]
        public ApiResultList<VChr_RegFee_Detail> GetFees(ArgId arg)
        {
            var list = BLLObj.GetFees(arg);
            // As in GetFees elsewhere, the total is just the count of rows returned.
            return BLLObj.RetOK(list, list.Count);
        }

        [HttpPost]
        public ApiResult AddFee(Chr_RegFee_Detail arg) => BLLObj.AddFee(arg);

        [HttpPost]
        public ApiResult EditFee(Chr_RegFee_Detail arg) => BLLObj.EditFee(arg);

        [HttpPost]
        public ApiResult DelFee(ArgId arg) => BLLObj.DelFee(arg);
    }
}
