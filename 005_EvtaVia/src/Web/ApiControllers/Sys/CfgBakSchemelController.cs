/*
 * Routes Cfg_BakScheme records to CfgBakSchemeBLL through BaseApiCrudController, whose actions it
 * inherits unchanged; the route template resolves to api/SysManage/CfgBakSchemel/{action}.
 */
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.Sys
{
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    public class CfgBakSchemelController : BaseApiCrudController<CfgBakSchemeBLL, Cfg_BakScheme>
    {
        public CfgBakSchemelController()
        {
        }
    }
}
