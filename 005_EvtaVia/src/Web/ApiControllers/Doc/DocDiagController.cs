/*
 * Doctors' frequently used diagnoses. CRUD over Doc_DiagDict comes from the base, and GetDiag
 * takes the same ArgSearch type the base is typed with but returns RetDiag rows from BLLObj.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.DocDiag;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 医生常用诊断
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class DocDiagController : BaseApiCrudController<DocDiagBLL, Doc_DiagDict, ArgSearch>
    {
        [HttpPost]
        public ApiResultList<RetDiag> GetDiag(ArgSearch arg)
        {
            return BLLObj.GetDiag(arg);
        }
    }
}
