using System.Collections.Generic;

using EvtaVia.Com;
using EvtaVia.Win;
using static His.Com.Nurs.NursOrder;

namespace His.Nurs.DaBLL
{
    /// <summary>
    /// Client wrapper for inpatient order copy, split and adjust calls on the "Nurs/NursOrder"
    /// controller.
    /// </summary>
    internal class NursOrderBLL : BLLBase
    {
        protected override string ControllerName {
            get { return "Nurs/NursOrder"; }
        }

        /// <summary>
        /// 获取病人列表
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        [WebApi("api/Ipt/IptMain/GetList")]
        public EvtaVia.ApiResultList<His.DBModel.Ipt_Main> GetIptMain(His.Com.Ipt.IptMain.ArgSearch arg)
        {
            return base.GetResultList<His.DBModel.Ipt_Main>(arg);
        }

        /// <summary>
        /// 获取医嘱
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        [WebApi( "api/Doc/IptOrder/GetOrders")]
        public List<His.DBModel.Ipt_Order> GetOrders(His.Com.Doc.IptOrder.ArgGetOrder arg)
        {
            // Uses GetList rather than GetResultList, so the caller gets the rows only, with no
            // status or message to check.
            return base.GetList<His.DBModel.Ipt_Order>(arg);
        }

        /// <summary>
        /// 获取要复制的医嘱
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public List<His.DBModel.Ipt_Order> GetCopyOrder(ArgCopyOrder arg)
        {
            // Fetches the candidate orders only; nothing is copied until Copy is called.
            return base.GetList<His.DBModel.Ipt_Order>(arg);
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult Copy(ArgCopy arg)
        {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 取消复制
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult CopyCancel(ArgCopyCancel arg)
        {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 获取拆分医嘱
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public List<His.DBModel.Ipt_Order> GetSplitOrder(ArgSplit arg)
        {
            // Takes the same ArgSplit as Split, so the same argument can preview the rows and then
            // perform the split.
            return base.GetList<His.DBModel.Ipt_Order>(arg);
        }

        /// <summary>
        /// 拆分记录
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResultList<His.DBModel.Ipt_OrderSplit> GetSplitRecord(ArgSplitRecord arg)
        {
            return base.GetResultList<His.DBModel.Ipt_OrderSplit>(arg);
        }

        /// <summary>
        /// 拆分记录
        /// </summary>
        /// <param name="wardId"></param>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public EvtaVia.ApiResultList<His.DBModel.Ipt_OrderSplit> GetSplitRecord(string wardId, string orderId)
        {
            // Convenience overload that builds the query from only the ward and order; any other
            // ArgSplitRecord fields keep their defaults.
            ArgSplitRecord arg = new ArgSplitRecord { WardId = wardId, OrderId = orderId };
            return base.GetResultList<His.DBModel.Ipt_OrderSplit>(arg);
        }

        /// <summary>
        /// 拆分
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult Split(ArgSplit arg)
        {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 拆分删除
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult SplitDel(ArgSplitDel arg)
        {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult SplitCancel(string id)
        {
            // SplitCancel and SplitCancelBack send identical id payloads; the method name is the
            // only thing that decides undo versus redo.
            return base.GetResult(new His.Com.ArgId(id));
        }

        /// <summary>
        /// 取消撤销
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult SplitCancelBack(string id)
        {
            return base.GetResult(new His.Com.ArgId(id));
        }

        /// <summary>
        /// 调整医嘱
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult EditOrder(ArgEditOrder arg)
        {
            return base.GetResult(arg);
        }
    }
}
