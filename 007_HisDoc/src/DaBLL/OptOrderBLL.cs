/*
 * Outpatient visit calls for the reception record and its diagnoses. Each method puts its input
 * into an argument object, or sends a model as it is, and passes it to an inherited helper; the
 * helper's type argument decides the reply shape. Most diagnosis calls are keyed by the
 * registration id. SetMainDiag is keyed by a diagnosis id. GetRegRecords reads registration
 * records through its own WebApi route into the charge module instead of ControllerName.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Charge.RegCore;
using static His.Com.Doc.OptOrder;
using His.DBModel;

namespace His.Doc.DaBLL {
    class OptOrderBLL :BLLBase{

        protected override string ControllerName {
            get { return "Doc/OptOrder"; }
        }

        /// <summary>
        /// 获取收费挂号记录
        /// </summary>
        [WebApi("api/Charge/RegCore/GetRecords")]
        public ApiResultList<Chr_Reg> GetRegRecords(ArgRecord arg){
            // ArgRecord comes from the statically imported RegCore, matching the charge route in
            // the attribute above.
            return GetResultList<Chr_Reg>(arg);
        }

        /// <summary>
        /// 接诊信息
        /// </summary>
        public Doc_Opt_Receive GetReceiveInfo(ArgReceiveInfo arg){
            return GetModel<Doc_Opt_Receive>(arg);
        }

        /// <summary>
        /// 获取诊断
        /// </summary>
        public ApiResultList<Doc_Opt_Diag> GetDiags(string regId){
            // The registration id is wrapped in ArgId. The reply is the visit's diagnoses as an
            // ApiResultList.
            return GetResultList<Doc_Opt_Diag>(new ArgId(regId));
        }

        /// <summary>
        /// 添加诊断
        /// </summary>
        public ApiResult<Doc_Opt_Diag> AddDiag(Doc_Opt_Diag model){
            return GetResult<Doc_Opt_Diag>(model);
        }

        /// <summary>
        /// 删除诊断
        /// </summary>
        public ApiResult DelDiag(ArgDelDiag arg){
            return GetResult(arg);
        }

        /// <summary>
        /// 设置主诊断
        /// </summary>
        public ApiResultList<Doc_Opt_Diag> SetMainDiag(string diagId){
            // Takes a diagnosis id rather than a registration id. It returns a list of diagnoses,
            // not just a status, so the caller can redraw them after the main diagnosis changes.
            return GetResultList<Doc_Opt_Diag>(new ArgId(diagId));
        }

        /// <summary>
        /// 设置诊断状态
        /// </summary>
        public ApiResult SetDiagCondType(Doc_Opt_Diag model){
            // SetDiagCondType and SetDiagSortNo both send the whole Doc_Opt_Diag model. Which
            // field counts is decided by the method called, not by the payload.
            return GetResult(model);
        }

        /// <summary>
        /// 设置诊断顺序
        /// </summary>
        public ApiResult SetDiagSortNo(Doc_Opt_Diag model){
            return GetResult(model);
        }

        /// <summary>
        /// 保存病历诊断信息
        /// </summary>
        public ApiResult<RetSaveReceive> SaveReceive(ArgSaveReceive arg){
            return GetResult<RetSaveReceive>(arg);
        }
        
        /// <summary>
        /// 取消病历诊断信息
        /// </summary>
        public ApiResult SaveReceiveCancel(string regId){
            // Takes only the registration id, so it acts on the visit as a whole rather than on a
            // RetSaveReceive from an earlier save.
            return GetResult(new ArgId(regId));
        }

        /// <summary>
        /// 保存增项
        /// </summary>
        public ApiResult<Com.Doc.OptOrder.RetSaveAdd> SaveAdd(Com.Doc.OptOrder.ArgSaveAdd arg){
            // The argument and result types are fully qualified so that OptOrder's ArgSaveAdd and
            // RetSaveAdd are used, whatever other names the static imports bring in.
            return GetResult<Com.Doc.OptOrder.RetSaveAdd>(arg);
        }


        /// <summary>
        /// 由模版导入门诊医嘱
        /// </summary>
        public ApiResult<RetImpOrderTpl> ImpOrderTpl(ArgImpOrderTpl arg){
            return GetResult<RetImpOrderTpl>(arg);

        }


    }
}
