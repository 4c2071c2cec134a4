/*
 * Wraps stock queries and batch updates under "Stock/StoStock" through BaseStoBLL. Each method
 * forwards its argument object to a base helper chosen by the reply shape. Results come back in
 * three shapes: ApiResultList for the two searches, ApiResult for SetValidState and GetOutData,
 * and a bare RetSumData model for the totals.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.ORM;
using EvtaVia.Tools;
using EvtaVia.Win;
using static His.Com.Stock.StoStock;
using His.DBModel;

namespace His.Stock.DaBLL
{
    class StoStockBLL : BaseStoBLL
    {
        protected override string ControllerName { get { return "Stock/StoStock"; } }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<VSto_Stock> GetStock(ArgSearch arg)
        {
            return this.GetResultList<VSto_Stock>(arg);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sto_Stock_Detail> GetStockDetail(ArgSearchDetail arg)
        {
            return this.GetResultList<Sto_Stock_Detail>(arg);
        }

        /// <summary>
        /// 设置无效批次
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult SetValidState(ArgSetValidState arg)
        {
            // Only success or failure comes back; no updated batch data is returned.
            return this.GetResult(arg);
        }
       
        /// <summary>
        /// 出库查看
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult<MiniTable> GetOutData(ArgOutData arg)
        {
            return this.GetResult<MiniTable>(arg);
        }
        /// <summary>
        /// 统计
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public RetSumData GetSumData(ArgSumData arg)
        {
            // GetModel returns RetSumData directly, with no ApiResult wrapper around it.
            return this.GetModel<RetSumData>(arg);
        }
    }
}
