/*
 * Lists a patient's nursing documents and builds the print view of one, forwarding each POST to
 * IptPrintBLL.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Nurs;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Nurs.IptPrint;

namespace EvtaVia.Web.ApiControllers.Nurs
{
    /// <summary>
    /// 住院护理文书打印
    /// </summary>
    [Route("api/Nurs/[controller]/[action]")]
    public class IptPrintController : BaseApiController<IptPrintBLL>
    {
        [HttpPost]
        public ApiResultList<RetRecord> GetRecords(ArgRecord arg)
        {
            return BLLObj.GetRecords(arg);
        }

        /// <summary>
        /// The route uses the action name as spelled, api/Nurs/IptPrint/GetReocrdView.
        /// </summary>
        [HttpPost]
        public ApiResult<RetPrintData> GetReocrdView(ArgRecordView arg)
        {
            return BLLObj.GetReocrdView(arg);
        }
    }
}
