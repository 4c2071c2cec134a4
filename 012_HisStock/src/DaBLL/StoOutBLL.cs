/*
 * Forwards stock-out calls through BaseStoActionBLL under "Stock/StoOut". Each of its methods
 * hands one argument object to a base helper chosen by the reply type, and no call order is
 * enforced here.
 */
using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Tools;
using EvtaVia.Win;
using EvtaVia.Com;
using His.DBModel;
using static His.Com.Stock.StoOut;

namespace His.Stock.DaBLL
{
    internal class StoOutBLL : BaseStoActionBLL
    {
        protected override string ControllerName { get { return "Stock/StoOut"; } }
        /// <summary>
        /// 出库配药
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sto_RecordTmp> OutAll(ArgOutAll arg)
        {
            // The reply is a list of Sto_RecordTmp rows, not the RetPrintData that Save returns.
            return this.GetResultList<Sto_RecordTmp>(arg);
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult<RetPrintData> Save(ArgSave arg)
        {
            return this.GetResult<RetPrintData>(arg);
        }
        /// <summary>
        /// 获取出库记录
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sto_Out> GetMains(ArgRecord arg)
        {
            return this.GetResultList<Sto_Out>(arg);
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <returns></returns>
        public ApiResult SetCancel(string id)
        {
            // The id string is wrapped in His.Com.ArgId, as in the other cancel calls, so it
            // travels as an argument object.
            return this.GetResult(new His.Com.ArgId(id));
        }
    }
}
