/*
 * Institution data: CRUD on Com_Org_Data plus three lookups, each taking an ArgId and returning
 * the BLL's result unchanged.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.Com;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 机构资料
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class OrgDataController : BaseApiCrudController<OrgDataBLL, Com_Org_Data, His.Com.BaseInfo.OrgData.ArgSearch>
    {
        [HttpPost]
        public ApiResult GetOrgToken(ArgId arg) => BLLObj.GetOrgToken(arg);

        [HttpPost]
        public ApiResult GetOrgConf(ArgId arg) => BLLObj.GetOrgConf(arg);

        /// <summary>
        /// Unlike the other two, this returns a typed list of Cfg_Global rows.
        /// </summary>
        [HttpPost]
        public ApiResultList<Cfg_Global> GetOrgLicense(ArgId arg) => BLLObj.GetOrgLicense(arg);
    }
}
