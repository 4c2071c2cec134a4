/*
 * One POST endpoint for outpatient fee queries: the bound ArgOptFee goes unchanged to BLLObj, and
 * its list result is returned as is.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 门诊费用查询
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class OptQueryController : BaseApiController<OptQueryBLL>
    {
        [HttpPost]
        public ApiResultList<VChr_OptFee> OptFee(His.Com.Charge.OptQuery.ArgOptFee arg) => BLLObj.OptFee(arg);
    }
}
