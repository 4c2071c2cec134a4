/*
 * Looks back over outpatient visits and their orders. Registrations, diagnoses and reception info
 * are read through WebApi routes into the charge and OptOrder modules. Orders for the visit are
 * listed, grouped or ungrouped, cancelled, printed or saved as a template. Each call goes through
 * an inherited helper whose type argument fixes the reply.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Tools;
using EvtaVia.Win;
using His.DBModel;
using His.Com;
using static His.Com.Charge.RegCore;
using static His.Com.Doc.OptOrderRecord;

namespace His.Doc.DaBLL {
    public class OptOrderRecordBLL :BLLBase{

        protected override string ControllerName {
            get { return "Doc/OptOrderRecord"; }
        }

        /// <summary>
        /// 获取收费挂号记录
        /// </summary>
        [WebApi("api/Charge/RegCore/GetRecords")]
        public ApiResultList<Chr_Reg> GetRegRecord(ArgRecord arg){
            // Same route and argument as OptOrderBLL.GetRegRecords, so both classes read
            // registrations the same way.
            return GetResultList<Chr_Reg>(arg);
        }

        /// <summary>
        /// 补充病历诊断信息
        /// </summary>
        [WebApi("api/Doc/OptOrder/GetDiags")]
        public ApiResultList<Doc_Opt_Diag> GetDiags(string regId){
            return GetResultList<Doc_Opt_Diag>(new ArgId(regId));
        }

        [WebApi("api/Doc/OptOrder/GetReceiveInfo")]
        public Doc_Opt_Receive GetReceiveInfo(string regId){
            // Builds OptOrder's ArgReceiveInfo with only RegId set; its other properties keep
            // their defaults. OptOrderBLL.GetReceiveInfo takes a complete ArgReceiveInfo from the
            // caller instead.
            return GetModel<Doc_Opt_Receive>(new Com.Doc.OptOrder.ArgReceiveInfo{RegId = regId});
        }

        /// <summary>
        /// 获取门诊医嘱
        /// </summary>
        public ApiResultList<Doc_Opt_Order> GetOrderData(ArgSearch arg){
            return GetResultList<Doc_Opt_Order>(arg);
        }

         /// <summary>
        /// 获取成组医嘱项目明细
        /// </summary>
        public MiniTable GetOrderItem(ArgOrderItem arg){
            // Returns a MiniTable through GetModel, so the group details come back as one table
            // object with no ApiResult status.
            return GetModel<MiniTable>(arg);
        }

        /// <summary>
        /// 作废医嘱
        /// </summary>
        public ApiResult SetCancel(string orderId){
            // The order id is wrapped in ArgId. Only a status comes back, so the list has to be
            // read again to see the cancellation.
            return GetResult(new ArgId(orderId));
        }

        /// <summary>
        /// 协定处方查看
        /// </summary>
        public ApiResult LoadOrderItem(ArgLoadOrderItem arg){
            // Returns a plain ApiResult, so any content of the viewed item has to come from the
            // result itself rather than from a typed payload.
            return GetResult(arg);
        }

        /// <summary>
        /// 获取医嘱单数据
        /// </summary>
        public ApiResult<RetPrintData> GetPrintData(ArgPrintData arg){
            return GetResult<RetPrintData>(arg);
        }

        /// <summary>
        /// 保存模板
        /// </summary>
        public ApiResult SaveTpl(ArgSaveTpl arg){
            return GetResult(arg);
        }

        /// <summary>
        /// 设置成组医嘱
        /// </summary>
        public ApiResult SetGroupNo(ArgArr arg){
            // SetGroupNo and SetGroupNoCancel both take a bare ArgArr. What goes in it, and in
            // what order, is the caller's responsibility.
            return GetResult(arg);
        }

        /// <summary>
        /// 取消成组医嘱
        /// </summary>
        public ApiResult SetGroupNoCancel(ArgArr arg){
            return GetResult(arg);
        }
    }
}
