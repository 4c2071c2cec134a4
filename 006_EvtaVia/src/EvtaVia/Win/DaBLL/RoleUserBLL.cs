/*
 * Role-user calls for SysManage/RoleUser. It looks up roles, lists a role's users either as view
 * rows or as ids only, adds users and removes one entry by id.
 */
using EvtaVia.Win;
using His.Com;
using His.Com.Sys;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class RoleUserBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "SysManage/RoleUser"; }
        }

        /// <summary>
        /// 获取角色数据
        /// </summary>
        /// <param name="searchVal"></param>
        /// <returns></returns>
        [WebApi("SysManage/Role", "GetList")]
        public ApiResultList<Sys_Role> GetRoleData(string searchVal)
        {
            // The attribute names the Role controller's GetList, and the request sets only
            // SearchVal.
            return GetResultList<Sys_Role>(new ArgPageData() { SearchVal = searchVal });
        }

        /// <summary>
        /// 获取角色用户
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<VSys_RoleUser> GetRoleUsers(ArgRoleUserSearch arg)
        {
            return GetResultList<VSys_RoleUser>(arg);
        }

        /// <summary>
        /// 获取角色用户id列表
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<string> GetRoleUserIds(ArgRoleUserSearch arg)
        {
            // Same search argument as GetRoleUsers, but the result is only the id strings.
            return GetResultList<string>(arg);
        }

        public ApiResult AddUsers(ArgRoleUserAdd arg)
        {
            return GetResult(arg);
        }

        /// <summary>
        /// Takes a ready-made ArgId, so the caller decides which id is removed.
        /// </summary>
        public ApiResult Remove(His.Com.ArgId arg)
        {
            return GetResult(arg);
        }
    }
}
