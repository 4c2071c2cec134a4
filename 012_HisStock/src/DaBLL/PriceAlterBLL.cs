using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Tools;
using EvtaVia.Win;
using EvtaVia.Com;
using His.DBModel;
using His.Com.Stock;
using static His.Com.Stock.PriceAlter;

namespace His.Stock.DaBLL
{
    /// <summary>
    /// Client for price changes; detail lines are kept in a temporary table until Save turns them
    /// into a record.
    /// </summary>
    internal class PriceAlterBLL : BaseStoBLL
    {
        protected override string ControllerName { get { return "Stock/PriceAlter"; } }

        /// <summary>
        /// 获取临时明细
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sto_PriceAlter_Detail_Tmp> GetTmpDetail(ArgTmpDetail arg)
        {
            return this.GetResultList<Sto_PriceAlter_Detail_Tmp>(arg);
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ApiResult<RetTmpAdd> TmpAdd(Sto_PriceAlter_Detail_Tmp model)
        {
            // Adds one temporary detail line; the result carries what the server sends back for
            // the new line.
            return this.GetResult<RetTmpAdd>(model);

        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ApiResult TmpUpdate(Sto_PriceAlter_Detail_Tmp model)
        {
            return this.GetResult(model);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ApiResult TmpDel(string id)
        {
            // Removes a single temporary line by its id.
            return this.GetResult(new His.Com.ArgId(id));
        }
        /// <summary>
        /// 删除以此药品
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult TmpDelAll(ArgTmpDelALL arg)
        {
            // Removes every temporary line for one drug in a single call, rather than deleting
            // them one by one.
            return this.GetResult(arg);
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult<RetPrintData> Save(ArgSave arg)
        {
            // Saves the temporary lines as a price change record and returns print data for it.
            return this.GetResult<RetPrintData>(arg);
        }
        /// <summary>
        /// 获取记录
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sto_PriceAlter> GetMains(ArgRecord arg)
        {
            return this.GetResultList<Sto_PriceAlter>(arg);
        }
        /// <summary>
        /// 获取记录
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sto_PriceAlter_Detail> GetDetails(ArgDetails arg)
        {
            // Reads the saved detail lines of a record, as opposed to the temporary lines read by
            // GetTmpDetail.
            return this.GetResultList<Sto_PriceAlter_Detail>(arg);
        }

    }
}
