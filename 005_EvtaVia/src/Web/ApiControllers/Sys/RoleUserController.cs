/*
 * Manages which users belong to a role through four POST actions under
 * api/SysManage/RoleUser/{action}. The base is the plain BaseApiController, not the CRUD one, so
 * these are the only actions declared. Each forwards its argument to RoleUserBLL through BLLObj
 * and returns the result unchanged.
 */
using His.Com;
using His.Com.Sys;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Sys
{
    /// <summary>
    /// 角色用户Api服务
    /// </summary>
    [ApiExplorerSettings(GroupName = "SysManage")]
    [Route("api/SysManage/[controller]/[action]")]
    public class RoleUserController : EvtaVia.Com.BaseApiController<EvtaVia.Com.Da.Sys.RoleUserBLL>
    {
        #region 自定义方法

        /// <summary>
        /// 获取角色用户表格
        /// </summary>
        /// <param name="arg">条件</param>
        /// <returns>角色用户集合</returns>
        [HttpPost]
        public ApiResultList<His.DBModel.VSys_RoleUser> GetRoleUsers(ArgRoleUserSearch arg)
        {
            return BLLObj.GetRoleUsers(arg);
        }

        /// <summary>
        /// 获取角色用户ID集合
        /// </summary>
        /// <param name="arg">条件</param>
        /// <returns>userid集合</returns>
        [HttpPost]
        public ApiResultList<string> GetRoleUserIds(ArgRoleUserSearch arg)
        {
            // This takes the same ArgRoleUserSearch as GetRoleUsers, but the result is a list of
            // strings instead of VSys_RoleUser rows.
            return BLLObj.GetRoleUserIds(arg);
        }

        /// <summary>
        /// 增加用户
        /// </summary>
        /// <param name="arg">条件</param>
        /// <returns>增加的数量（可以忽略）</returns>
        [HttpPost]
        public ApiResult AddUsers(ArgRoleUserAdd arg)
        {
            return BLLObj.AddUsers(arg);
        }

        /// <summary>
        /// 移除角色下指定用户
        /// </summary>
        /// <param name="arg">参数</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult Remove(ArgId arg)
        {
            // Only an ArgId is received, so a single Id must be enough for the BLL to identify
            // what to remove.
            return BLLObj.Remove(arg);
        }
        #endregion
    }
}
