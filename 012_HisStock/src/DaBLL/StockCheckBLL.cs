using EvtaVia;
using EvtaVia.Com;
using EvtaVia.ORM;
using EvtaVia.Tools;
using EvtaVia.Win;
using static His.Com.Stock.StockCheck;
using His.DBModel;

namespace His.Stock.DaBLL
{
    /// <summary>
    /// Client for stocktaking: create a check, add and set detail lines, then save the whole check.
    /// </summary>
    public class StockCheckBLL : BaseStoBLL
    {
        protected override string ControllerName { get { return "Stock/StockCheck"; } }
        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sto_Check> GetMains(ArgMains arg)
        {
            return this.GetResultList<Sto_Check>(arg);
        }
        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<VSto_Check_Detail> GetDetails(ArgDetails arg)
        {
            return this.GetResultList<VSto_Check_Detail>(arg);
        }
        /// <summary>
        /// 删除盘点
        /// </summary>
        /// <param name="id"></param>
        public ApiResult DelCheckStock(string id)
        {
            return this.GetResult(new His.Com.ArgId(id));
        }
        /// <summary>
        /// 创建盘点
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult<Sto_Check> CreateCheck(ArgCreateCheck arg)
        {
            // Returns the new check so later calls can refer to it.
            return this.GetResult<Sto_Check>(arg);
        }
        /// <summary>
        /// 添加药品
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult AddCheckDetail(ArgAddCheckDetail arg)
        {
            return this.GetResult(arg);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ApiResult DelCheckDetail(string id)
        {
            return this.GetResult(new His.Com.ArgId(id));
        }
        /// <summary>
        /// 保存记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ApiResult SaveCheckDetail(string id)
        {
            // Saves one detail line, identified only by its id.
            return this.GetResult(new His.Com.ArgId(id));
        }
        /// <summary>
        /// 取消记录
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult SaveCheckDetailCancel(ArgSetCheckDetail arg)
        {
            // Undoes a saved detail line; it takes the same argument type as SetRealStock.
            return this.GetResult(arg);
        }
        //更改库存
        public ApiResult SetRealStock(ArgSetCheckDetail arg)
        {
            // Writes the counted quantity into stock through the server.
            return this.GetResult(arg);
        }
        /// <summary>
        /// 保存盘点
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult SaveCheck(ArgSaveCheck arg)
        {
            // Saves the whole check once its detail lines are done.
            return this.GetResult(arg);
        }
    }
}
