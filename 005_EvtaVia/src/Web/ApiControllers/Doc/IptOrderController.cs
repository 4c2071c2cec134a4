/*
 * Inpatient order endpoints for bed cards, listing, saving and editing orders, and typed entry of
 * tests, checks, cures, herbs and materials. They also cover grouping, cancelling, deleting and
 * stopping orders, the SaveOrderNursing, SaveOrderTransferDept and SaveOrderOut actions, and
 * order-sheet printing. Every action binds its argument and returns BLLObj's result untouched, so
 * all rules and state live in IptOrderBLL. Argument and result types come from the static IptOrder
 * import.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.IptOrder;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 住院医嘱
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class IptOrderController : BaseApiController<IptOrderBLL>
    {
        /// <summary>
        /// BedCard is named in full because His.Com.Ipt is not among the imported namespaces.
        /// </summary>
        [HttpPost]
        public ApiResultList<His.Com.Ipt.BedCard> GetBedInfos(ArgBedCard arg)
        {
            return BLLObj.GetBedInfos(arg);
        }

        [HttpPost]
        public ApiResultList<Ipt_Order> GetOrders(ArgGetOrder arg)
        {
            return BLLObj.GetOrders(arg);
        }

        /// <summary>
        /// SaveOrder hands back an Ipt_Order, whereas EditOrder below hands back only a string.
        /// </summary>
        [HttpPost]
        public ApiResult<Ipt_Order> SaveOrder(Ipt_Order arg)
        {
            return BLLObj.SaveOrder(arg);
        }

        [HttpPost]
        public ApiResult<string> EditOrder(Ipt_Order arg)
        {
            return BLLObj.EditOrder(arg);
        }

        [HttpPost]
        public ApiResult ResetOrder(ArgResetOrder arg)
        {
            return BLLObj.ResetOrder(arg);
        }

        /// <summary>
        /// SaveTest, SaveCheck, SaveCure, SaveHerb and SaveMat share one shape: a type-specific
        /// argument goes in and RetPrintData comes out, so every typed save also yields print data.
        /// </summary>
        [HttpPost]
        public ApiResult<RetPrintData> SaveTest(ArgSaveTest arg)
        {
            return BLLObj.SaveTest(arg);
        }

        [HttpPost]
        public ApiResult<RetPrintData> SaveCheck(ArgSaveCheck arg)
        {
            return BLLObj.SaveCheck(arg);
        }

        [HttpPost]
        public ApiResult<RetPrintData> SaveCure(ArgSaveCure arg)
        {
            return BLLObj.SaveCure(arg);
        }

        [HttpPost]
        public ApiResult<RetPrintData> SaveHerb(ArgSaveHerb arg)
        {
            return BLLObj.SaveHerb(arg);
        }

        [HttpPost]
        public ApiResult<RetPrintData> SaveMat(ArgSaveMat arg)
        {
            return BLLObj.SaveMat(arg);
        }

        /// <summary>
        /// SetGroup and SetGroupCancel bind distinct argument types, while Cancel, CancelBack and
        /// Del below need only an ArgId.
        /// </summary>
        [HttpPost]
        public ApiResult SetGroup(ArgSetGroup arg)
        {
            return BLLObj.SetGroup(arg);
        }

        [HttpPost]
        public ApiResult SetGroupCancel(ArgSetGroupCancel arg)
        {
            return BLLObj.SetGroupCancel(arg);
        }

        [HttpPost]
        public ApiResult Cancel(ArgId arg)
        {
            return BLLObj.Cancel(arg);
        }

        [HttpPost]
        public ApiResult CancelBack(ArgId arg)
        {
            return BLLObj.CancelBack(arg);
        }

        [HttpPost]
        public ApiResult Del(ArgId arg)
        {
            return BLLObj.Del(arg);
        }

        /// <summary>
        /// Stop and StopCancel bind the same ArgStop type, so a client can send one payload shape
        /// to both.
        /// </summary>
        [HttpPost]
        public ApiResult Stop(ArgStop arg)
        {
            return BLLObj.Stop(arg);
        }

        [HttpPost]
        public ApiResult StopCancel(ArgStop arg)
        {
            return BLLObj.StopCancel(arg);
        }

        [HttpPost]
        public ApiResult SaveOrderNursing(ArgSaveOrderNursing arg)
        {
            return BLLObj.SaveOrderNursing(arg);
        }

        [HttpPost]
        public ApiResult SaveOrderTransferDept(ArgSaveOrderTransferDept arg)
        {
            return BLLObj.SaveOrderTransferDept(arg);
        }

        [HttpPost]
        public ApiResult SaveOrderOut(ArgSaveOut arg)
        {
            return BLLObj.SaveOrderOut(arg);
        }

        /// <summary>
        /// GetOrderPrint and SetPrintFlag are separate requests with separate argument types.
        /// </summary>
        [HttpPost]
        public ApiResult<RetPrintData> GetOrderPrint(ArgOrderPrint arg)
        {
            return BLLObj.GetOrderPrint(arg);
        }

        [HttpPost]
        public ApiResult SetPrintFlag(ArgSetPrintFlag arg)
        {
            return BLLObj.SetPrintFlag(arg);
        }
    }
}
