/*
 * Exposes menu and role-menu maintenance as POST actions under api/SysManage/MenuRole/{action}.
 * Each action hands its argument to the BLLObj inherited from BaseApiController<MenuRoleBLL> and
 * returns that call's result unchanged, so any rule on the data lives in MenuRoleBLL. The actions
 * fall into four groups: tree editing of Sys_RoleMenu nodes (load, add, edit, re-parent, delete,
 * swap order); whole-menu reads through GetMenuTree; role-menu add, edit, delete and import; and
 * four ordering actions that take an untyped dynamic body. No state is kept between requests, and
 * no call order is enforced here.
 */
using His.Com;
using static His.Com.Sys.MenuRole;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Sys
{
    /// <summary>
    /// 菜单角色服务
    /// </summary>
    [ApiExplorerSettings(GroupName = "SysManage")]
    [Route("api/SysManage/[controller]/[action]")]
    public class MenuRoleController : EvtaVia.Com.BaseApiController<EvtaVia.Com.Da.Sys.MenuRoleBLL>
    {
        #region 菜单列表

        /// <summary>
        /// 获取菜单列表
        /// </summary>
        /// <returns>菜单实体对象</returns>
        [HttpPost]
        public ApiResultList<His.DBModel.Sys_RoleMenu> GetMenuByRole()
        {
            // The action passes no argument, so any filtering of the returned role menus is up to
            // MenuRoleBLL.GetMenuByRole.
            return BLLObj.GetMenuByRole();
        }
        #endregion

        #region 菜单树结构

        /// <summary>
        /// 查询树结构
        /// </summary>
        /// <param name="arg">目标节点ID</param>
        /// <returns>菜单实体对象</returns>
        [HttpPost]
        public ApiResultList<His.DBModel.Sys_RoleMenu> TreeGetData(ArgId arg)
        {
            // Only arg.Id reaches the BLL, and any other members of ArgId are dropped at this
            // point.
            return BLLObj.TreeGetData(arg.Id);
        }

        /// <summary>
        /// 增加树结构
        /// </summary>
        /// <param name="m">树节点对象</param>
        /// <returns>Id为节点键（GUID）</returns>
        [HttpPost]
        public ApiResult<string> TreeAdd(His.DBModel.Sys_RoleMenu m)
        {
            return BLLObj.TreeAdd(m);
        }

        /// <summary>
        /// 编辑树节点
        /// </summary>
        /// <param name="m">树节点对象</param>
        /// <returns>Id为节点键（GUID）</returns>
        [HttpPost]
        public ApiResult<string> TreeEdit(His.DBModel.Sys_RoleMenu m)
        {
            return BLLObj.TreeEdit(m);
        }

        /// <summary>
        /// 更改父节点Id
        /// </summary>
        /// <param name="m">树节点对象</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult TreeChangeParentId(His.DBModel.Sys_RoleMenu m)
        {
            // The whole node object is forwarded; the controller does not pick out the parent Id
            // itself.
            return BLLObj.TreeChangeParentId(m);
        }

        /// <summary>
        /// 删除树形数据
        /// </summary>
        /// <param name="menu">菜单对象</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult TreeDel(His.DBModel.Sys_RoleMenu menu)
        {
            return BLLObj.TreeDel(menu);
        }

        /// <summary>
        /// 交换排序号
        /// </summary>
        /// <param name="arg">方向：上移或下移</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult SwapOrderNo(ArgSwapSortNo arg)
        {
            // The argument is forwarded untouched, and unlike the dynamic ordering actions below,
            // this one binds to a typed argument.
            return BLLObj.SwapOrderNo(arg);
        }

        #endregion

        /// <summary>
        /// 获取菜单树数据
        /// </summary>
        /// <returns>菜单树数据</returns>
        [HttpPost]
        public ApiResultList<His.DBModel.Sys_Menu> GetMenuTree()
        {
            // This returns Sys_Menu rather than Sys_RoleMenu, the only action here typed on the
            // plain menu model.
            return BLLObj.GetMenuTree();
        }

        /// <summary>
        /// 添加角色菜单
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult<string> AddRoleMenu(His.DBModel.Sys_RoleMenu model)
        {
            return BLLObj.AddRoleMenu(model);
        }

        /// <summary>
        /// 编辑角色菜单
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult<string> EditRoleMenu(His.DBModel.Sys_RoleMenu model)
        {
            return BLLObj.EditRoleMenu(model);
        }

        /// <summary>
        /// 删除角色菜单
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult DelRoleMenu(His.DBModel.Sys_RoleMenu model)
        {
            return BLLObj.DelRoleMenu(model);
        }

        /// <summary>
        /// 获取角色下的菜单
        /// </summary>
        /// <param name="arg">参数</param>
        /// <returns>角色菜单集合</returns>
        [HttpPost]
        public ApiResultList<His.DBModel.Sys_RoleMenu> GetRoleMenus(ArgGetRoleMenus arg)
        {
            return BLLObj.GetRoleMenus(arg);
        }


        /// <summary>
        /// 导入菜单
        /// </summary>
        /// <param name="arg">参数</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult ImpRoleMenu(ArgImpRoleMenu arg)
        {
            return BLLObj.ImpRoleMenu(arg);
        }

        /// <summary>
        /// 设置菜单排序号
        /// </summary>
        /// <param name="arg">参数</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult SetRoleMenuOrder(dynamic arg)
        {
            // Reading members of a dynamic argument is bound at run time. If id or orderNo cannot
            // be converted to string or int, the action fails here with an exception before
            // MenuRoleBLL is called, not at compile time. For example, the body
            // {"id":"A1","orderNo":3} yields id "A1" and orderNo 3.
            string id = arg.id;
            int orderNo = arg.orderNo;
            return BLLObj.SetRoleMenuOrder(id, orderNo);
        }

        /// <summary>
        /// 设置菜单排序号
        /// </summary>
        /// <param name="arg">参数</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult SetRoleToolMenuOrder(dynamic arg)
        {
            // This takes the same two-field body as SetRoleMenuOrder, but the values go to
            // SetRoleToolMenuOrder instead.
            string id = arg.id;
            int orderNo = arg.orderNo;
            return BLLObj.SetRoleToolMenuOrder(id, orderNo);
        }

        /// <summary>
        /// 设置菜单排序号
        /// </summary>
        /// <param name="arg">参数</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult SetOrderNo(dynamic arg)
        {
            // This is a third action with the identical id and orderNo body; only the BLL method
            // differs, so the URL alone selects which ordering is changed.
            string id = arg.id;
            int orderNo = arg.orderNo;
            return BLLObj.SetOrderNo(id, orderNo);
        }

        /// <summary>
        /// 设置父节点
        /// </summary>
        /// <param name="arg">参数</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult SetParent(dynamic arg)
        {
            // Three members are read and passed in the order the BLL takes them. For example,
            // {"srcId":"A1","tarPId":"B2","orderNo":0} becomes SetParent("A1","B2",0). As above, a
            // value that cannot be converted fails at run time.
            string srcId = arg.srcId;
            string tarPId = arg.tarPId;
            int orderNo = arg.orderNo;
            return BLLObj.SetParent(srcId, tarPId, orderNo);
        }
    }
}
