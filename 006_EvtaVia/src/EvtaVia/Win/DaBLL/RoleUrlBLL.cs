/*
 * CRUD wrapper for SysManage/RoleUrl over Sys_RoleUrl rows. It takes an ArgMainPageData search
 * argument and adds a role lookup that names the Role controller.
 */
using EvtaVia.Win;
using His.Com;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    /// <summary>
    /// 角色链接
    /// </summary>
    internal class RoleUrlBLL : BLLCrud<ArgMainPageData, Sys_RoleUrl>
    {
        protected override string ControllerName
        {
            get { return "SysManage/RoleUrl"; }
        }
        /// <summary>
        /// 获取角色数据
        /// </summary>
        /// <param name="serVal"></param>
        /// <returns></returns>
        [WebApi("SysManage/Role", "GetList")]
        public ApiResultList<Sys_Role> GetRoleData(string serVal)
        {
            // Sends only the search text in a new ArgPageData. RoleUserBLL.GetRoleData sends the
            // same request.
            return GetResultList<Sys_Role>(new ArgPageData() { SearchVal = serVal });
        }
    }
}
