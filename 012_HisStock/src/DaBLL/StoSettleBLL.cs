using System.Collections.Generic;
using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Tools;
using EvtaVia.Win;
using His.DBModel;
using static His.Com.Stock.StoSettle;
using EvtaVia.Com;

namespace His.Stock.DaBLL
{
    /// <summary>
    /// Client for period settlement of one department.
    /// </summary>
    class StoSettleBLL : BaseStoBLL
    {
        protected override string ControllerName { get { return "Stock/StoSettle"; } }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="deptId"></param>
        /// <returns></returns>
        public ApiResult<ViewModel> GetViewModel(string deptId)
        {
            // The department id is wrapped in the shared id argument, so the server reads it as a
            // plain id.
            return this.GetResult<ViewModel>(new His.Com.ArgId(deptId));
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult<RetSettleData> GetSettle(ArgGetSettle arg)
        {
            // Reads settlement figures; Save takes the same argument type, so what is previewed is
            // what is saved.
            return this.GetResult<RetSettleData>(arg);
        }
        /// <summary>
        /// 结账单
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        public ApiResult<RetPrintData> GetSettleReport(string mainId)
        {
            // Rebuilds the printable settlement for an existing record by its main id.
            return this.GetResult<RetPrintData>(new His.Com.ArgId(mainId));
        }
        /// <summary>
        /// 保存结账
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult<RetPrintData> Save(ArgGetSettle arg)
        {
            return this.GetResult<RetPrintData>(arg);
        }
        /// <summary>
        /// 取消结账
        /// </summary>
        /// <param name="deptId"></param>
        /// <returns></returns>
        public ApiResult SetCancle(string deptId)
        {
            // Cancels a settlement by department id, not by settlement record id.
            return this.GetResult(new His.Com.ArgId(deptId));
        }
        /// <summary>
        /// 获取结账记录
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sto_Settle> GetRecord(ArgGetRecord arg)
        {
            return this.GetResultList<Sto_Settle>(arg);
        }
        /// <summary>
        /// 获取结账记录
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        public List<Sto_Settle_Detail> GetRecordDetail(string mainId)
        {
            // Returns a plain list rather than a result wrapper, so there is no server message to
            // show.
            return this.GetList<Sto_Settle_Detail>(new His.Com.ArgMainId(mainId));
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
    }
}
