/*
 * Lists, saves and prints inpatient deposits at api/Ipt/Deposit/{action}. Each POST hands its
 * argument to DepositBLL and returns that result untouched.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Ipt;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Ipt.Deposit;

namespace EvtaVia.Web.ApiControllers.Ipt
{
    /// <summary>
    /// 住院押金
    /// </summary>
    [Route("api/Ipt/[controller]/[action]")]
    public class DepositController : BaseApiController<DepositBLL>
    {
        [HttpPost]
        public ApiResultList<Ipt_Deposit> GetList(ArgSearch arg) => BLLObj.GetList(arg);

        /// <summary>
        /// Save answers with a RetSave payload rather than a bare status, so the caller receives
        /// data back from the save.
        /// </summary>
        [HttpPost]
        public ApiResult<RetSave> Save(ArgSave arg) => BLLObj.Save(arg);

        [HttpPost]
        public ApiResult<RetPrintData> GetPrintData(ArgId arg) => BLLObj.GetPrintData(arg);
    }
}
