/*
 * Order-split requests under the Nurs/NursOptOrder controller: loading orders and their splits,
 * creating, deleting and executing splits, and fetching print data. Each method forwards its
 * argument to an inherited BLLBase helper and returns the ApiResult or ApiResultList unchanged.
 * The class keeps no fields, so calls share no state.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Win;

using static His.Com.Nurs.NursOptOrder;

namespace His.Nurs.DaBLL
{
    internal class OptOrderWestBLL : BLLBase
    {
        /// <summary>
        /// Requests from this class go to Nurs/NursOptOrder, a path that does not match the class
        /// name.
        /// </summary>
        protected override string ControllerName {
            get { return "Nurs/NursOptOrder"; }
        }

        public ApiResultList<His.DBModel.Dict_Common> GetSplitUsages()
        {
            // This is the only call here without an argument object; the split usages come back as
            // Dict_Common rows.
            return base.GetResultList<His.DBModel.Dict_Common>();
        }

        /// <summary>
        /// 加载列表(静脉+普通)
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult OrderSplit(ArgOrderSplit arg)
        {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 删除拆分(静脉+普通)
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult OrderSplitDel(ArgOrderSplitDel arg)
        {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 加载医嘱
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<His.DBModel.Doc_Opt_OrderWest> GetOrderWest(ArgOrderWestQuery arg)
        {
            return base.GetResultList<His.DBModel.Doc_Opt_OrderWest>(arg);
        }

        /// <summary>
        /// 医嘱执行(静脉)
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult OrderSplitExec(ArgOrderSplitExec arg)
        {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 加载医嘱
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<His.DBModel.Doc_Opt_OrderWest_Split> GetOrderSplit(ArgOrderSplitQuery arg)
        {
            // Returns split rows of type Doc_Opt_OrderWest_Split, whereas GetOrderWest returns the
            // order rows themselves.
            return base.GetResultList<His.DBModel.Doc_Opt_OrderWest_Split>(arg);
        }

        public ApiResult<RetPrintData> GetPrintData(ArgPrintData arg)
        {
            // Print data comes back typed inside ApiResult<RetPrintData>, unlike the untyped
            // ApiResult returned by the split commands.
            return base.GetResult<RetPrintData>(arg);
        }
    }
}
