/*
 * Forwards stock-in calls through BaseStoActionBLL under "Stock/StoIn". Each method passes one
 * argument object to a base helper chosen by the reply type, and no call needs another to run
 * first.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.ORM;
using EvtaVia.Tools;
using EvtaVia.Win;
using static His.Com.Stock.StoIn;
using His.DBModel;

namespace His.Stock.DaBLL
{
    class StoInBLL : BaseStoActionBLL
    {
        protected override string ControllerName { get { return "Stock/StoIn"; } }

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
        public ApiResultList<Sto_In> GetMains(ArgRecord arg)
        {
            return this.GetResultList<Sto_In>(arg);
        }
        /// <summary>
        /// 作废
        /// </summary>
        /// <param name="mainId"></param>
        /// <returns></returns>
        public ApiResult SetCancel(string mainId)
        {
            // The main record id is wrapped in His.Com.ArgId so cancelling uses the same
            // argument-object path as Save and GetMains.
            return this.GetResult(new His.Com.ArgId(mainId));
        }
    }
}
