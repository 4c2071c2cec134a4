/*
 * Outpatient registration endpoints for listing records, adding and editing a registration,
 * settling its fee, refunding it and fetching print data. Every call forwards to BLLObj, with
 * argument and result types from the static RegCore import.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Charge.RegCore;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 门诊挂号：挂号、修改、挂号费结算、退号
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class RegCoreController : BaseApiController<RegCoreBLL>
    {
        [HttpPost]
        public ApiResultList<Chr_Reg> GetRecords(ArgRecord arg) => BLLObj.GetRecords(arg);

        [HttpPost]
        public ApiResult<RetSaveAdd> SaveAdd(ArgSaveAdd arg) => BLLObj.SaveAdd(arg);

        [HttpPost]
        public ApiResult<RetSaveEdit> SaveEdit(Chr_Reg arg) => BLLObj.SaveEdit(arg);

        [HttpPost]
        public ApiResult<RetSaveCharge> SaveCharge(ArgSaveCharge arg) => BLLObj.SaveCharge(arg);

        [HttpPost]
        public ApiResult SaveRefund(ArgId arg) => BLLObj.SaveRefund(arg);

        /// <summary>
        /// The business method yields the print data itself rather than a response, so RetOK wraps
        /// it here.
        /// </summary>
        [HttpPost]
        public ApiResult<RetPrintData> GetPrintData(ArgPrint arg) => BLLObj.RetOK(BLLObj.GetPrintData(arg));
    }
}
