/*
 * Serves inpatient drug dispensing and order execution as POST actions at
 * api/Stock/IptExec/<method name>. Each action is a one-line forward to the same-named BLLObj
 * method with the bound argument.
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
    /// 住院发药、住院执行
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class IptExecController : StoControllerBase<IptExecBLL>
    {
        [HttpPost]
        public ApiResultList<Ipt_OrderSplit> GetSplitData(IptExec.ArgSplitData arg) => BLLObj.GetSplitData(arg);

        /// <summary>
        /// OutSave and BackSave share the ArgSaveDrug type, so a single argument shape serves both
        /// directions.
        /// </summary>
        [HttpPost]
        public ApiResult OutSave(IptExec.ArgSaveDrug arg) => BLLObj.OutSave(arg);

        [HttpPost]
        public ApiResult BackSave(IptExec.ArgSaveDrug arg) => BLLObj.BackSave(arg);

        [HttpPost]
        public ApiResult OrderExec(IptExec.ArgOrderExec arg) => BLLObj.OrderExec(arg);

        [HttpPost]
        public ApiResult OrderExecCancel(IptExec.ArgOrderExecCancel arg) => BLLObj.OrderExecCancel(arg);

        [HttpPost]
        public ApiResultList<Exe_IptDetail> GetOrderExecRecord(IptExec.ArgOrderExecRecord arg) => BLLObj.GetOrderExecRecord(arg);

        /// <summary>
        /// GetExecRecord and GetExecDetail share one argument type, so the same filter returns
        /// either the Sto_IptExec main records or their detail rows.
        /// </summary>
        [HttpPost]
        public ApiResultList<Sto_IptExec> GetExecRecord(IptExec.ArgExecRecord arg) => BLLObj.GetExecRecord(arg);

        [HttpPost]
        public ApiResultList<Sto_IptExec_Detail> GetExecDetail(IptExec.ArgExecRecord arg) => BLLObj.GetExecDetail(arg);
    }
}
