/*
 * Serves outpatient dispensing as POST actions at api/Stock/OptExec/<method name>. Each action
 * passes its argument straight to the same-named BLLObj method.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Stock;
using His.Com;
using His.Com.Stock;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Stock
{
    /// <summary>
    /// 门诊发药、门诊执行
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class OptExecController : StoControllerBase<OptExecBLL>
    {
        [HttpPost]
        public ApiResult<EvtaVia.Tools.MiniTable> GetOrderDetail(ArgId arg) => BLLObj.GetOrderDetail(arg);

        /// <summary>
        /// TraceCodeVerify takes the same ArgSaveOut as SaveOut, so a client can post one argument
        /// object to verify and then to save. The controller itself does not enforce that order.
        /// </summary>
        [HttpPost]
        public ApiResult TraceCodeVerify(OptExec.ArgSaveOut arg) => BLLObj.TraceCodeVerify(arg);

        [HttpPost]
        public ApiResult<RetPrintData> SaveOut(OptExec.ArgSaveOut arg) => BLLObj.SaveOut(arg);

        [HttpPost]
        public ApiResult<RetPrintData> SaveBack(OptExec.ArgSaveBack arg) => BLLObj.SaveBack(arg);

        [HttpPost]
        public ApiResultList<Sto_OptExec> GetMains(OptExec.ArgRecord arg) => BLLObj.GetMains(arg);

        [HttpPost]
        public ApiResultList<Sto_OptExec_Detail> GetDetails(OptExec.ArgDetails arg) => BLLObj.GetDetails(arg);

        /// <summary>
        /// OrderItemAdd and OrderItemCancel return only success or failure, with no data.
        /// </summary>
        [HttpPost]
        public ApiResult OrderItemAdd(OptExec.ArgOrderItemAdd arg) => BLLObj.OrderItemAdd(arg);

        [HttpPost]
        public ApiResult OrderItemCancel(ArgId arg) => BLLObj.OrderItemCancel(arg);
    }
}
