/*
 * Gives inpatient diagnoses the inherited search and CRUD calls on Ipt_Diag, and adds a SetSortNo
 * request that returns only a status.
 */
using EvtaVia.Win;
using His.Com;
using static His.Com.Doc.IptDiag;
using His.DBModel;

namespace His.Doc.DaBLL {
    class IptDiagBLL:BLLCrud<ArgSearch,Ipt_Diag> {
        protected override string ControllerName {
            get { return "Doc/IptDiag"; }
        }

        public ApiResult SetSortNo(ArgSetSortNo arg){
            return GetResult(arg);
        }
    }
}
