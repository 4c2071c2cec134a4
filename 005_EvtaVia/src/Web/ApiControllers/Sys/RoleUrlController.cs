using EvtaVia.Com.Da.Sys;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Sys
{
    /// <summary>
    /// 角色连接地址Api服务
    /// </summary>
    [ApiExplorerSettings(GroupName = "SysManage")]
    [Route("api/SysManage/[controller]/[action]")]
    public class RoleUrlController : EvtaVia.Com.BaseApiCrudController<RoleUrlBLL, His.DBModel.Sys_RoleUrl, His.Com.ArgMainPageData>
    {
        
    }
}
