/*
 * Serves the outpatient and inpatient patient lists used when writing records, at
 * api/Emr/Patient/{action}. Each POST passes its body straight to PatientBLL and returns that list
 * result as is.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Emr;
using Microsoft.AspNetCore.Mvc;
using His.Com.Emr.Outpatient;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.Emr
{
    /// <summary>
    /// 写病历的病人（门诊、住院）
    /// </summary>
    [Route("api/Emr/[controller]/[action]")]
    public class PatientController : BaseApiController<PatientBLL>
    {
        [HttpPost]
        public ApiResultList<VEmr_Outpatient> GetOutpatientList(ArgQueryPat arg)
        {
            return BLLObj.GetOutpatientList(arg);
        }

        /// <summary>
        /// Takes the generic ArgPageData rather than ArgQueryPat, which the outpatient list uses,
        /// so the inpatient list can be filtered only by the fields ArgPageData carries.
        /// </summary>
        [HttpPost]
        public ApiResultList<VEmr_Inpatient> GetInpatientList(ArgPageData arg)
        {
            return BLLObj.GetInpatientList(arg);
        }
    }
}
