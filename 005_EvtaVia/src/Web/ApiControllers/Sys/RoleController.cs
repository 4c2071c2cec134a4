/*
 * Role endpoints under api/SysManage/Role/{action}. Besides the base's generic members for RoleBLL
 * and Sys_Role, it declares only a batch sort-number POST forwarded to BLLObj.
 */
using EvtaVia.Com.Da.Sys;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Sys
{
    /// <summary>
    /// Api角色服务
    /// </summary>
    [ApiExplorerSettings(GroupName = "SysManage")]
    [Route("api/SysManage/[controller]/[action]")]
    public class RoleController : EvtaVia.Com.BaseApiCrudController<RoleBLL, His.DBModel.Sys_Role>
    {
        [HttpPost]
        public ApiResult SetSortNo(His.Com.ArgSetSortNo arg)
        {
            return BLLObj.SetSortNo(arg);
        }
    }
}
