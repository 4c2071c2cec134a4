/*
 * Client for admission applications. The inherited search and CRUD calls handle the application
 * itself. The extra methods read a registration's outpatient diagnoses and add, edit, list and
 * delete the diagnoses attached to one application.
 */
using System.Collections.Generic;
using EvtaVia.Win;
using His.Com;
using His.DBModel;
using static His.Com.Doc.IptApply;

namespace His.Doc.DaBLL {
    /// <summary>
    /// Inpatient admission applications (CRUD) and their outpatient and admission diagnoses,
    /// routed under "Doc/IptApply".
    /// </summary>
    class IptApplyBLL:BLLCrud<ArgSearch,Ipt_Apply> {
        protected override string ControllerName {
            get { return "Doc/IptApply"; }
        }

        /// <summary>
        /// 门诊诊断
        /// </summary>
        public List<Doc_Opt_Diag> GetOptDiags(string regId){
            // Keyed by the outpatient registration id, not by an application id.
            return GetList<Doc_Opt_Diag>(new ArgId(regId));
        }

        /// <summary>
        /// 申请的诊断
        /// </summary>
        public List<Ipt_ApplyDiag> GetApplyDiags(string applyId){
            return GetList<Ipt_ApplyDiag>(new ArgId(applyId));
        }

        public ApiResult<string> AddDiag(Ipt_ApplyDiag model){
            // Add and edit both send the whole diagnosis model and hand back the service's string
            // result unchanged.
            return GetResult<string>(model);
        }

        public ApiResult<string> EditDiag(Ipt_ApplyDiag model){
            return GetResult<string>(model);
        }

        public ApiResult DelDiag(string id){
            return GetResult(new ArgId(id));
        }
    }
}
