/*
 * Exposes outpatient infusion order work as POST endpoints at api/Nurs/NursOptOrder/<method name>,
 * for example api/Nurs/NursOptOrder/OrderSplit. Every action passes its bound argument unchanged
 * to the same-named method of BLLObj from the base controller and returns that result as is. All
 * checks and data access therefore happen in the business layer, and the controller keeps no state
 * between calls.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Nurs;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Nurs.NursOptOrder;

namespace EvtaVia.Web.ApiControllers.Nurs
{
    /// <summary>
    /// 门诊输液：药嘱分解、执行、打印
    /// </summary>
    [Route("api/Nurs/[controller]/[action]")]
    public class NursOptOrderController : BaseApiController<NursOptOrderBLL>
    {
        /// <summary>
        /// Takes no argument, so the list returned does not depend on anything in the request body.
        /// </summary>
        [HttpPost]
        public ApiResultList<Dict_Common> GetSplitUsages()
        {
            return BLLObj.GetSplitUsages();
        }

        [HttpPost]
        public ApiResult OrderSplit(ArgOrderSplit arg)
        {
            return BLLObj.OrderSplit(arg);
        }

        [HttpPost]
        public ApiResult OrderSplitDel(ArgOrderSplitDel arg)
        {
            return BLLObj.OrderSplitDel(arg);
        }

        [HttpPost]
        public ApiResultList<Doc_Opt_OrderWest> GetOrderWest(ArgOrderWestQuery arg)
        {
            return BLLObj.GetOrderWest(arg);
        }

        [HttpPost]
        public ApiResult OrderSplitExec(ArgOrderSplitExec arg)
        {
            return BLLObj.OrderSplitExec(arg);
        }

        [HttpPost]
        public ApiResultList<Doc_Opt_OrderWest_Split> GetOrderSplit(ArgOrderSplitQuery arg)
        {
            return BLLObj.GetOrderSplit(arg);
        }

        /// <summary>
        /// The controller does no printing itself; it only passes back the RetPrintData that the
        /// business layer built.
        /// </summary>
        [HttpPost]
        public ApiResult<RetPrintData> GetPrintData(ArgPrintData arg)
        {
            return BLLObj.GetPrintData(arg);
        }
    }
}
