/*
 * Outpatient order records: searching saved orders, reading an order's items, cancelling,
 * LoadOrderItem, printing, saving as a template, and setting or clearing group numbers. Each
 * action forwards to BLLObj and returns its result unchanged.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.OptOrderRecord;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 门诊医嘱记录
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class OptOrderRecordController : BaseApiController<OptOrderRecordBLL>
    {
        [HttpPost]
        public ApiResultList<Doc_Opt_Order> GetOrderData(ArgSearch arg)
        {
            return BLLObj.GetOrderData(arg);
        }

        /// <summary>
        /// GetOrderItem returns a MiniTable rather than a typed list, so its shape is set by
        /// OptOrderRecordBLL, not by this signature.
        /// </summary>
        [HttpPost]
        public ApiResult<MiniTable> GetOrderItem(ArgOrderItem arg)
        {
            return BLLObj.GetOrderItem(arg);
        }

        [HttpPost]
        public ApiResult SetCancel(ArgId arg)
        {
            return BLLObj.SetCancel(arg);
        }

        [HttpPost]
        public ApiResult LoadOrderItem(ArgLoadOrderItem arg)
        {
            return BLLObj.LoadOrderItem(arg);
        }

        [HttpPost]
        public ApiResult<RetPrintData> GetPrintData(ArgPrintData arg)
        {
            return BLLObj.GetPrintData(arg);
        }

        [HttpPost]
        public ApiResult SaveTpl(ArgSaveTpl arg)
        {
            return BLLObj.SaveTpl(arg);
        }

        /// <summary>
        /// Setting and clearing group numbers both bind the same ArgArr type.
        /// </summary>
        [HttpPost]
        public ApiResult SetGroupNo(ArgArr arg)
        {
            return BLLObj.SetGroupNo(arg);
        }

        [HttpPost]
        public ApiResult SetGroupNoCancel(ArgArr arg)
        {
            return BLLObj.SetGroupNoCancel(arg);
        }
    }
}
