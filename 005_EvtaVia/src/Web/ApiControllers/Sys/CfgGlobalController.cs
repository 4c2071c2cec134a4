using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.Sys
{
    /// <summary>
    /// Only binds CfgGlobalBLL to Cfg_Global; every action is inherited.
    /// </summary>
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    public class CfgGlobalController : BaseApiCrudController<CfgGlobalBLL, Cfg_Global>
    {
        public CfgGlobalController()
        {
        }
    }
}
