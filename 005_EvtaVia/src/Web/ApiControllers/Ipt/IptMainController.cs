/*
 * Adds admission lookup and diagnosis maintenance to the CRUD base for Ipt_Main. GetIptMain
 * fetches one admission, and the diagnosis actions list, add, edit and delete diagnoses and mark
 * the main one through IptMainBLL.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Ipt;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Ipt
{
    /// <summary>
    /// 入院登记与住院诊断
    /// </summary>
    [Route("api/Ipt/[controller]/[action]")]
    public class IptMainController : BaseApiCrudController<IptMainBLL, Ipt_Main, His.Com.Ipt.IptMain.ArgSearch>
    {
        [HttpPost]
        public ApiResult<Ipt_Main> GetIptMain(ArgId arg) => BLLObj.GetIptMain(arg);

        [HttpPost]
        public ApiResultList<Ipt_Diag> GetDiags(ArgId arg)
        {
            // GetDiags returns a plain list, so the controller wraps it here and uses its length
            // as the total.
            var list = BLLObj.GetDiags(arg);
            return BLLObj.RetOK(list, list.Count);
        }

        [HttpPost]
        public ApiResult SetMainDiag(ArgId arg) => BLLObj.SetMainDiag(arg);

        [HttpPost]
        public ApiResult DelDiag(ArgId arg) => BLLObj.DelDiag(arg);

        [HttpPost]
        public ApiResult AddDiag(Ipt_Diag arg) => BLLObj.AddDiag(arg);

        [HttpPost]
        public ApiResult EditDiag(Ipt_Diag arg) => BLLObj.EditDiag(arg);
    }
}
