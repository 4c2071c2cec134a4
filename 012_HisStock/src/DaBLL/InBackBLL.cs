/*
 * Wraps the stock return calls. Each method hands its argument to a BaseStoActionBLL helper chosen
 * by the shape of the reply. The class adds no state beyond ControllerName, fixed to
 * "Stock/InBack", and no method needs another to run first.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.ORM;
using EvtaVia.Tools;
using EvtaVia.Win;
using static His.Com.Stock.InBack;
using His.DBModel;
using System.Collections.Generic;

namespace His.Stock.DaBLL
{
    class InBackBLL : BaseStoActionBLL
    {
        protected override string ControllerName { get { return "Stock/InBack"; } }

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
        /// 获取退货记录
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sto_InBack> GetMains(ArgRecord arg)
        {
            return this.GetResultList<Sto_InBack>(arg);
        }
        /// <summary>
        /// 作废
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ApiResult SetCancel(string id)
        {
            // The bare id string is wrapped in His.Com.ArgId so it goes through the same
            // argument-object helper as the other calls.
            return this.GetResult(new His.Com.ArgId(id));
        }

        /// <summary>
        /// 获取可退库存
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public List<VSto_Stock_Detail> GetCanBackStock(ArgCanBackStock arg)
        {
            // Unlike GetMains, the list comes back from GetList without an ApiResultList wrapper.
            return this.GetList<VSto_Stock_Detail>(arg);
        }
    }
}
