/*
 * Forwards the out-receive calls through BaseStoBLL under "Stock/OutReceive". Each method passes
 * its argument to a helper chosen by the reply type.
 */
using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Tools;
using EvtaVia.Win;
using EvtaVia.Com;
using His.DBModel;
using static His.Com.Stock.OutReceive;

namespace His.Stock.DaBLL
{
    internal class OutReceiveBLL : BaseStoBLL
    {
        protected override string ControllerName { get { return "Stock/OutReceive"; } }

        /// <summary>
        /// Both the route and the argument type come from StoOut, not OutReceive. This lists
        /// Sto_Out records through a path outside this class's controller name.
        /// </summary>
        [WebApi("api/Stock/StoOut/GetMains")]
        public ApiResultList<Sto_Out> GetOutMains(His.Com.Stock.StoOut.ArgRecord arg)
        {
            return this.GetResultList<Sto_Out>(arg);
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
        /// 获取入库记录
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sto_OutReceive> GetMains(ArgRecord arg)
        {
            return this.GetResultList<Sto_OutReceive>(arg);
        }
    }
}
