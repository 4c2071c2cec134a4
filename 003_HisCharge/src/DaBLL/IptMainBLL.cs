/*
 * Admission records through BLLCrud with ArgSearch and Ipt_Main, plus diagnosis handling.
 * GetDocDiags and GetApplyDiags read diagnoses through the Doc/OptOrder and Doc/IptApply paths
 * named in their attributes. The remaining methods list, add, edit, delete and mark Ipt_Diag rows
 * for one admission.
 */
using System.Collections.Generic;
using His.Com;
using static His.Com.Ipt.IptMain;
using His.DBModel;
using EvtaVia.Win;
using EvtaVia;

namespace His.Charge.DaBLL
{
    class IptMainBLL : BLLCrud<ArgSearch, Ipt_Main>
    {
        protected override string ControllerName
        {
            get { return "Ipt/IptMain"; }
        }

        [WebApi("api/Doc/OptOrder/GetDiags")]
        public List<Doc_Opt_Diag> GetDocDiags(string regId)
        {
            return GetList<Doc_Opt_Diag>(new ArgId(regId));
        }

        [WebApi("api/Doc/IptApply/GetApplyDiags")]
        public List<Ipt_ApplyDiag> GetApplyDiags(string applyId)
        {
            return GetList<Ipt_ApplyDiag>(new ArgId(applyId));
        }

        public List<Ipt_Diag> GetDiags(string mainId)
        {
            return GetList<Ipt_Diag>(new ArgId(mainId));
        }

        /// <summary>
        /// SetMainDiag, DelDiag and the list readers each wrap a single id in ArgId, while AddDiag
        /// and EditDiag send the whole Ipt_Diag model instead.
        /// </summary>
        public ApiResult SetMainDiag(string id)
        {
            return GetResult(new ArgId(id));
        }

        public ApiResult DelDiag(string id)
        {
            return GetResult(new ArgId(id));
        }

        public ApiResult AddDiag(Ipt_Diag diag)
        {
            return GetResult(diag);
        }

        public ApiResult EditDiag(Ipt_Diag diag)
        {
            return GetResult(diag);
        }
    }
}
