/*
 * Inpatient admission applications. The Ipt_Apply record goes through the CRUD base. The actions
 * below read the visit's Doc_Opt_Diag diagnoses and add, edit or delete the Ipt_ApplyDiag rows
 * stored on an application, each as a direct call to BLLObj.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.IptApply;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 住院申请
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class IptApplyController : BaseApiCrudController<IptApplyBLL, Ipt_Apply, ArgSearch>
    {
        /// <summary>
        /// Returns Doc_Opt_Diag rows, the type OptOrder's diagnosis actions use, whereas
        /// GetApplyDiags returns the application's own Ipt_ApplyDiag rows.
        /// </summary>
        [HttpPost]
        public ApiResultList<Doc_Opt_Diag> GetOptDiags(ArgId arg)
        {
            return BLLObj.GetOptDiags(arg);
        }

        [HttpPost]
        public ApiResultList<Ipt_ApplyDiag> GetApplyDiags(ArgId arg)
        {
            return BLLObj.GetApplyDiags(arg);
        }

        [HttpPost]
        public ApiResult<string> AddDiag(Ipt_ApplyDiag arg)
        {
            return BLLObj.AddDiag(arg);
        }

        [HttpPost]
        public ApiResult<string> EditDiag(Ipt_ApplyDiag arg)
        {
            return BLLObj.EditDiag(arg);
        }

        [HttpPost]
        public ApiResult DelDiag(ArgId arg)
        {
            return BLLObj.DelDiag(arg);
        }
    }
}
