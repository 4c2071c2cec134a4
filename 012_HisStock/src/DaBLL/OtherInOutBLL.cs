/*
 * Wraps the other in/out stock calls under "Stock/OtherInOut". Each method forwards its argument
 * object unchanged to a base helper chosen by the reply type.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.ORM;
using EvtaVia.Tools;
using EvtaVia.Win;
using static His.Com.Stock.OtherInOut;
using static His.Com.Stock.OtherInOutType;
using His.DBModel;
using System.Collections.Generic;

namespace His.Stock.DaBLL
{
    class OtherInOutBLL:BaseStoActionBLL
    {
        protected override string ControllerName { get { return "Stock/OtherInOut"; } }


        /// <summary>
        /// The attribute names a path under Stock/OtherInOutType rather than this class's
        /// Stock/OtherInOut. This lets the type list be fetched from here, as a plain list.
        /// </summary>
        [WebApi("api/Stock/OtherInOutType/GetList")]
        public List<Sto_OtherInOutType> GetOtherType(ArgSearch arg)
        {
            return this.GetList<Sto_OtherInOutType>(arg);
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
        /// 获取记录
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sto_OtherInOut> GetMains(ArgRecord arg)
        {
            return this.GetResultList<Sto_OtherInOut>(arg);
        }
    }
}
