/*
 * Binds DictAreaBLL to Dict_Area records with DictArea.ArgSearch as its search argument, relying
 * entirely on BaseApiCrudController for its actions.
 */
using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.Sys
{
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    public class DictAreaController : BaseApiCrudController<DictAreaBLL, Dict_Area, His.Com.Sys.DictArea.ArgSearch>
    {
        public DictAreaController()
        {
        }
    }
}
