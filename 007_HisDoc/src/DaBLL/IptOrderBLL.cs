/*
 * Inpatient order calls. Each method puts its input into an argument object and passes it to an
 * inherited helper. The helper's generic type argument fixes what comes back: a bare model, a
 * plain list, or an ApiResult with or without a typed payload. ControllerName gives the path
 * shared by the whole class. The two patient lookups carry their own WebApi routes into the
 * inpatient main module. No method keeps fields or state, so the order in which calls are made is
 * up to the caller.
 */
using System.Collections.Generic;
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Win;
using His.Com;
using static His.Com.Doc.IptOrder;
using His.Com.Ipt;
using His.DBModel;

namespace His.Doc.DaBLL{
    class IptOrderBLL:BLLBase
    {
        protected override string ControllerName {
            get { return "Doc/IptOrder"; }
        }

        /// <summary>
        /// 获取住院病人
        /// </summary>
        [WebApi("api/Ipt/IptMain/GetIptMain")]
        public Ipt_Main GetIptMain(string id){
            // The bare id is wrapped in ArgId so it travels as an argument object. GetModel hands
            // back the Ipt_Main itself rather than an ApiResult, so the caller gets no status
            // wrapper.
            return GetModel<Ipt_Main>(new ArgId(id));
        }

        [WebApi("api/Ipt/IptMain/GetList")]
        public ApiResultList<Ipt_Main> GetIptMainList(Com.Ipt.IptMain.ArgSearch arg){
            return GetResultList<Ipt_Main>(arg);
        }
        
        /// <summary>
        /// Only DeptId is set on the ArgBedCard. Every other property keeps its default. The reply
        /// is a plain List of BedCard with no ApiResult around it.
        /// </summary>
        public List<BedCard> GetBedInfos(string deptId){
            var arg = new ArgBedCard{
                DeptId = deptId,
            };
            return GetList<BedCard>(arg);
        }

        /// <summary>
        /// 获取医嘱
        /// </summary>
        public List<Ipt_Order> GetOrders(ArgGetOrder arg){
            return GetList<Ipt_Order>(arg);
        }

        /// <summary>
        /// 保存医嘱
        /// </summary>
        public ApiResult<Ipt_Order> SaveOrder(Ipt_Order order){
            return GetResult<Ipt_Order>(order);
        }

        /// <summary>
        /// 编辑医嘱
        /// </summary>
        public ApiResult<string> EditOrder(Ipt_Order order){
            // Sends the same Ipt_Order as SaveOrder but asks for a string payload instead of the
            // order. The two calls differ in what comes back, not in what goes out.
            return GetResult<string>(order);
        }

        /// <summary>
        /// 重新下达医嘱（字典修改以后）
        /// </summary>
        public ApiResult ResetOrder(ArgResetOrder arg){
            // Returns a plain ApiResult with no payload. The caller learns only whether the reset
            // succeeded.
            return GetResult(arg);
        }

        /// <summary>
        /// 保存检验医嘱
        /// </summary>
        public ApiResult<RetPrintData> SaveTest(ArgSaveTest arg){
            // The test, check, cure, herb and material saves each take their own argument type,
            // but all of them expect a RetPrintData payload, the same type GetOrderPrint returns.
            return GetResult<RetPrintData>(arg);
        }

        /// <summary>
        /// 保存检查医嘱
        /// </summary>
        public ApiResult<RetPrintData> SaveCheck(ArgSaveCheck arg){
            return GetResult<RetPrintData>(arg);
        }

        /// <summary>
        /// 保存治疗医嘱
        /// </summary>
        public ApiResult<RetPrintData> SaveCure(ArgSaveCure arg){
            return GetResult<RetPrintData>(arg);
        }

        /// <summary>
        /// 保存草药医嘱
        /// </summary>
        public ApiResult<RetPrintData> SaveHerb(ArgSaveHerb arg){
            return GetResult<RetPrintData>(arg);
        }

        /// <summary>
        /// 保存材料医嘱
        /// </summary>
        public ApiResult<RetPrintData> SaveMat(ArgSaveMat arg){
            return GetResult<RetPrintData>(arg);
        }

        /// <summary>
        /// 设置为成组医嘱
        /// </summary>
        public ApiResult SetGroup(ArgSetGroup arg){
            // SetGroup and SetGroupCancel take separate argument types and return only a status. A
            // group set here is undone by passing the matching ArgSetGroupCancel.
            return GetResult(arg);
        }

        /// <summary>
        /// 取消成组医嘱
        /// </summary>
        public ApiResult SetGroupCancel(ArgSetGroupCancel arg){
            return GetResult(arg);
        }

        /// <summary>
        /// 执行取消医嘱
        /// </summary>
        public ApiResult Cancel(string id){
            // Cancel, CancelBack and Del all build the same ArgId from one id string. The argument
            // alone cannot tell these requests apart; only the method that is called does.
            return GetResult(new ArgId(id));
        }

        /// <summary>
        /// 执行取消医嘱
        /// </summary>
        public ApiResult CancelBack(string id){
            return GetResult(new ArgId(id));
        }

        /// <summary>
        /// 直接删除医嘱（没有执行的医嘱）
        /// </summary>
        public ApiResult Del(string id){
            return GetResult(new ArgId(id));
        }

        /// <summary>
        /// 开始或停止医嘱
        /// </summary>
        public ApiResult Stop(ArgStop arg){
            // Stop and StopCancel both take an ArgStop, so the same argument object can be sent to
            // either one.
            return GetResult(arg);
        }

        /// <summary>
        /// 取消停止医嘱
        /// </summary>
        public ApiResult StopCancel(ArgStop arg){
            return GetResult(arg);
        }

        /// <summary>
        /// 护理级别医嘱保存
        /// </summary>
        public ApiResult SaveOrderNursing(ArgSaveOrderNursing arg){
            // The nursing-level, transfer and discharge saves return a bare ApiResult. Unlike the
            // other order saves, they give no print data back.
            return GetResult(arg);
        }

        /// <summary>
        /// 转科医嘱保存
        /// </summary>
        public ApiResult SaveOrderTransferDept(ArgSaveOrderTransferDept arg){
            return GetResult(arg);
        }

        /// <summary>
        /// 出院医嘱保存
        /// </summary>
        public ApiResult SaveOrderOut(ArgSaveOut arg){
            return GetResult(arg);
        }

        /// <summary>
        /// 打印医嘱
        /// </summary>
        public ApiResult<RetPrintData> GetOrderPrint(ArgOrderPrint arg){
            // Returns the same RetPrintData type as the order saves, so print data can come from a
            // save or from this separate request.
            return GetResult<RetPrintData>(arg);
        }



    }
}
