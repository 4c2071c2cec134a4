/*
 * Serves inpatient order copying and splitting as POST actions routed to
 * api/Nurs/NursOrder/<method name>. Each action is a single call that hands its argument to the
 * same-named BLLObj method and returns the result untouched. The controller holds no state and
 * enforces no order between calls.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Nurs;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Nurs.NursOrder;

namespace EvtaVia.Web.ApiControllers.Nurs
{
    /// <summary>
    /// 医嘱处理：转抄、分解
    /// </summary>
    [Route("api/Nurs/[controller]/[action]")]
    public class NursOrderController : BaseApiController<NursOrderBLL>
    {
        [HttpPost]
        public ApiResultList<Ipt_Order> GetCopyOrder(ArgCopyOrder arg)
        {
            return BLLObj.GetCopyOrder(arg);
        }

        [HttpPost]
        public ApiResult Copy(ArgCopy arg)
        {
            return BLLObj.Copy(arg);
        }

        [HttpPost]
        public ApiResult CopyCancel(ArgCopyCancel arg)
        {
            return BLLObj.CopyCancel(arg);
        }

        [HttpPost]
        public ApiResult EditOrder(ArgEditOrder arg)
        {
            return BLLObj.EditOrder(arg);
        }

        /// <summary>
        /// GetSplitOrder and Split take the same ArgSplit type, so the argument object built for
        /// the query can be posted to Split unchanged.
        /// </summary>
        [HttpPost]
        public ApiResultList<Ipt_Order> GetSplitOrder(ArgSplit arg)
        {
            return BLLObj.GetSplitOrder(arg);
        }

        [HttpPost]
        public ApiResultList<Ipt_OrderSplit> GetSplitRecord(ArgSplitRecord arg)
        {
            return BLLObj.GetSplitRecord(arg);
        }

        [HttpPost]
        public ApiResult Split(ArgSplit arg)
        {
            return BLLObj.Split(arg);
        }

        [HttpPost]
        public ApiResult SplitDel(ArgSplitDel arg)
        {
            return BLLObj.SplitDel(arg);
        }

        /// <summary>
        /// SplitCancel and SplitCancelBack take only an ArgId; the business layer decides what that
        /// id refers to.
        /// </summary>
        [HttpPost]
        public ApiResult SplitCancel(ArgId arg)
        {
            return BLLObj.SplitCancel(arg);
        }

        [HttpPost]
        public ApiResult SplitCancelBack(ArgId arg)
        {
            return BLLObj.SplitCancelBack(arg);
        }
    }
}
