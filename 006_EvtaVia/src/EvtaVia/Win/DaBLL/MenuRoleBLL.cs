/*
 * Role and role-menu maintenance for SysManage/MenuRole. The role calls carry WebApi attributes
 * naming the SysManage/Role controller and its actions. The role-menu calls cover the tree, parent
 * changes, reordering, importing menus into a role and listing by role. Several calls send
 * anonymous objects whose property names (id, orderNo, srcId, tarPId) form the request shape, so
 * renaming those parameters changes what is sent.
 */
using EvtaVia.Win;
using static His.Com.Sys.MenuRole;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class MenuRoleBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "SysManage/MenuRole"; }
        }

        #region Role
        /// <summary>
        /// Virtual, like RoleEdit, so a derived class can replace it. The attribute names the Role
        /// controller's Add action.
        /// </summary>
        [WebApi("SysManage/Role", "Add")]
        public virtual ApiResult<string> RoleAdd(Sys_Role model)
        {
            return GetResult<string>(model);
        }

        [WebApi("SysManage/Role", "Update")]
        public virtual ApiResult<string> RoleEdit(Sys_Role model)
        {
            return GetResult<string>(model);
        }

        [WebApi("SysManage/Role", "Del")]
        public ApiResult RoleDel(Sys_Role model)
        {
            return GetResult(model);
        }

        /// <summary>
        /// Sends a default ArgPageData, so the role list is requested with no search text or paging
        /// values set.
        /// </summary>
        [WebApi("SysManage/Role", "GetList")]
        public ApiResultList<Sys_Role> RoleGetData()
        {
            ApiResultList<Sys_Role> ret = GetResultList<Sys_Role>(new ArgPageData());
            return ret;
        }
        [WebApi("SysManage/Role", "SetSortNo")]
        public ApiResult SetRoleSortNo(string id, int sortNo)
        {
            // Builds the sort argument from the two plain parameters, so callers need no
            // ArgSetSortNo of their own.
            His.Com.ArgSetSortNo arg = new His.Com.ArgSetSortNo() { Id = id, SortNo = sortNo };
            ApiResult ret = GetResult(arg);
            return ret;
        }
        #endregion

        #region Role-Menu

        /// <summary>
        /// 获取角色菜单数据
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public ApiResultList<Sys_RoleMenu> TreeGetData(string roleId)
        {
            // The role id is wrapped in an ArgId, so a null roleId still produces an argument
            // object.
            ApiResultList<Sys_RoleMenu> ret = GetResultList<Sys_RoleMenu>(new His.Com.ArgId(roleId));
            return ret;
        }

        /// <summary>
        /// 插入角色菜单
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public ApiResult<string> TreeAdd(Sys_RoleMenu m)
        {
            return GetResult<string>(m);
        }
        /// <summary>
        /// 更新角色菜单
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public ApiResult<string> TreeEdit(Sys_RoleMenu m)
        {
            return GetResult<string>(m);
        }
        /// <summary>
        /// 变更菜单父节点
        /// </summary>
        /// <param name="m"></param>
        /// <param name="pId"></param>
        /// <returns></returns>
        public ApiResult TreeChangeParentId(Sys_RoleMenu m, string pId)
        {
            // Writes the new parent id into the caller's model Tag before sending. The model keeps
            // that Tag afterwards.
            m.Tag = pId;  
            return GetResult(m);
        }
        /// <summary>
        /// Sends the model as it stands, so the new parent must already be set in Tag or in
        /// whatever field the caller filled.
        /// </summary>
        public ApiResult TreeChangeParentId(Sys_RoleMenu m)
        {
            return GetResult(m);
        }

        /// <summary>
        /// 移除角色菜单
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
        public ApiResult TreeDel(Sys_RoleMenu menu)
        {
            return GetResult(menu);
        }

        /// <summary>
        /// 交换菜单位置
        /// </summary>
        /// <param name="srcModel"></param>
        /// <param name="tarModel"></param>
        /// <returns></returns>
        public ApiResult SwapOrderNo(Sys_RoleMenu srcModel, Sys_RoleMenu tarModel)
        {
            // Same swap as in MenuBLL, applied to role-menu entries. The request captures both ids
            // and order numbers before the local values change.
            His.Com.ArgSwapSortNo arg = new His.Com.ArgSwapSortNo()
            {
                SrcId = srcModel.Id,
                SrcSortNo = srcModel.OrderNo,
                TarId = tarModel.Id,
                TarSortNo = tarModel.OrderNo
            };

            ApiResult ret = GetResult(arg);

            // Swaps the OrderNo values by sum and difference after the call. With src 3 and tar 8:
            // tar becomes 11, src becomes 8, and tar becomes 3.
            tarModel.OrderNo += srcModel.OrderNo;
            srcModel.OrderNo = tarModel.OrderNo - srcModel.OrderNo;
            tarModel.OrderNo = tarModel.OrderNo - srcModel.OrderNo;

            return ret;
        }

        /// <summary>
        /// 交换菜单位置
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult SwapOrderNo(His.Com.ArgSwapSortNo arg)
        {
            ApiResult ret = GetResult(arg);
            return ret;
        }

        /// <summary>
        /// 获取菜单状态数据
        /// </summary>
        /// <returns></returns>
        public ApiResultList<Sys_Menu> GetMenuTree()
        {
            // Uses the no-argument GetResultList overload.
            ApiResultList<Sys_Menu> ret = GetResultList<Sys_Menu>();
            return ret;
        }
        #endregion

        #region 菜单与角色关系

        public ApiResult<string> AddRoleMenu(Sys_RoleMenu model)
        {
            return GetResult<string>(model);
        }

        public ApiResult<string> EditRoleMenu(Sys_RoleMenu model)
        {
            return GetResult<string>(model);
        }

        public ApiResult DelRoleMenu(Sys_RoleMenu model)
        {
            // Makes the string-typed call but returns it as an untyped ApiResult.
            return GetResult<string>(model);
        }

        /// <summary>
        /// 获取角色列表菜单
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sys_RoleMenu> GetRoleMenus(ArgGetRoleMenus arg)
        {
            return GetResultList<Sys_RoleMenu>(arg);
        }

        /// <summary>
        /// 将菜单管理中的菜单赋予角色
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult ImpRoleMenu(ArgImpRoleMenu arg)
        {
            // ArgImpRoleMenu carries the menus to assign to a role in one call.
            return GetResult(arg);
        }


        /// <summary>
        /// 获取角色菜单
        /// </summary>
        /// <returns></returns>
        public ApiResultList<Sys_RoleMenu> GetMenuByRole()
        {
            return GetResultList<Sys_RoleMenu>();
        }

        public ApiResult SetRoleMenuOrder(string id, int orderNo)
        {
            // The anonymous object sends id and orderNo under those exact names.
            // SetRoleToolMenuOrder sends the same shape to a different method name.
            return GetResult(new { id, orderNo });
        }
        public ApiResult SetRoleToolMenuOrder(string id, int orderNo)
        {
            return GetResult(new { id, orderNo });
        }
        #endregion

        #region 列表拖拽
        public ApiResult SetOrderNo(string id, int orderNo)
        {
            return GetResult(new { id, orderNo });
        }

        public ApiResult SetParent(string srcId, string tarPId, int orderNo)
        {
            // Moves srcId under tarPId at position orderNo in one call, so a drag-and-drop needs
            // no separate reorder call.
            return GetResult(new { srcId, tarPId, orderNo });
        }
        #endregion
    }
}
