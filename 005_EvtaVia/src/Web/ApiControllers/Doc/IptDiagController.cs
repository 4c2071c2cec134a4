/*
 * Inpatient diagnoses: CRUD for Ipt_Diag comes from the base controller, and SetSortNo forwards a
 * reorder request to BLLObj and returns its result unchanged.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.IptDiag;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 住院诊断
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class IptDiagController : BaseApiCrudController<IptDiagBLL, Ipt_Diag, ArgSearch>
    {
        [HttpPost]
        public ApiResult SetSortNo(ArgSetSortNo arg)
        {
            return BLLObj.SetSortNo(arg);
        }
    }
}
