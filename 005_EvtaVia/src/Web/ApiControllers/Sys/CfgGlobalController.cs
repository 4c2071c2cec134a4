/*
 * Adds a POST GetClassData action to the inherited Cfg_Global actions; it hands an ArgArr to
 * CfgGlobalBLL.GetClassData and returns that untyped ApiResult unchanged.
 */
using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;
using His.Com;

namespace EvtaVia.Web.ApiControllers.Sys
{
    /// <summary>
    /// Binds CfgGlobalBLL to Cfg_Global; the CRUD actions are inherited.
    /// </summary>
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    public class CfgGlobalController : BaseApiCrudController<CfgGlobalBLL, Cfg_Global>
    {
        public CfgGlobalController()
        {
        }

        [HttpPost]
        public ApiResult GetClassData(ArgArr arg)
        {
            return BLLObj.GetClassData(arg);
        }
    }
}
