/*
 * Manages roles and each role's menu tree, stored as Sys_RoleMenu rows that point to their parent
 * through PId within one RoleId and are ordered by OrderNo, or by ToolBarOrderNo for the toolbar.
 * Role create, update, delete and listing are passed on to the RoleBLL made in the constructor.
 * Tree and menu writes first run a verify method that checks required and duplicate fields and, on
 * add, assigns the new Id, so the insert must come after verification. Most writes report success
 * only when exactly one row was affected.
 */
using EvtaVia.ORM;
using EvtaVia.ORM.Cores;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Extend;
using His.Com;
using static His.Com.Sys.MenuRole;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Helpers;


namespace EvtaVia.Com.Da.Sys
{
    /// <summary>
    /// 关于菜单与角色菜单的相关业务操作
    /// </summary>
    public class MenuRoleBLL : BLLBase
    {
        public MenuRoleBLL()
        {
            // Every role operation in this class goes through this instance.
            DaRole = CreateBLL<RoleBLL>();
        }

        /// <summary>
        /// Filters on CurrRoleId from the base class, so the result depends on the caller's current
        /// role; a null list is reported with a count of 0.
        /// </summary>
        public ApiResultList<Sys_RoleMenu> GetMenuByRole()
        {
            QueryCondition<Sys_RoleMenu> query = DB.CreateQuery<Sys_RoleMenu>();
            query.WhereAnd(s => s.RoleId == CurrRoleId);
            query.OrderBy(s => s.OrderNo);

            var list = DB.Query<Sys_RoleMenu>(query).ToList();
            return RetOK(list, list?.Count ?? 0);
        }


        //角色管理
        RoleBLL DaRole { get; }

        /// <summary>
        /// Id is excluded from the duplicate check so an edit may keep its own name. On add, the
        /// new Id is both set on the model and returned as data; on edit, the data is an empty
        /// string.
        /// </summary>
        protected ApiResult<string> RoleVerifyModel(Sys_Role model, bool isAdd)
        {
            if (model.RoleName.IsEmpty())
            {
                return ApiResult.RetErr<string>("RoleName", "角色名称不能为空");
            }
            else if (DB.QueryExist<Sys_Role>(s => s.RoleName == model.RoleName && s.Id != model.Id))
            {
                return ApiResult.RetErr<string>("RoleName", "角色名称重复");
            }

            if (isAdd)
            {
                model.Id = NewId();
                return RetOK(model.Id, "新增成功");
            }
            else
            {
                return RetOK(string.Empty, "更新成功");
            }
        }


        /// <summary>
        /// 角色新增
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual ApiResult<string> RoleAdd(Sys_Role model)
        {
            return DaRole.Add(model);
        }
        /// <summary>
        /// 角色更新
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual ApiResult<string> RoleEdit(Sys_Role model)
        {
            return DaRole.Update(model);

        }
        /// <summary>
        /// 删除角色
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ApiResult RoleDel(Sys_Role model)
        {
            return DaRole.Del(model);
        }

        /// <summary>
        /// 角色列表
        /// </summary>
        public ApiResultList<Sys_Role> RoleGetData()
        {
            // A fresh ArgPageData is passed with none of its values changed.
            return DaRole.GetList(new ArgPageData());
        }


        //角色与菜单的关系。

        /// <summary>
        /// 获取角色菜单树
        /// </summary>
        /// <returns></returns>
        public ApiResultList<Sys_RoleMenu> TreeGetData(string roleId)
        {
            // Same query as GetMenuByRole, but the role comes from the argument instead of the
            // current role.
            QueryCondition<Sys_RoleMenu> query = DB.CreateQuery<Sys_RoleMenu>();
            query.WhereAnd(s => s.RoleId == roleId);
            query.OrderBy(s => s.OrderNo);

            var models = DB.Query<Sys_RoleMenu>(query).ToList();
            return RetOK(models, models.Count);

        }



        /// <summary>
        /// Captions must be unique only among siblings, meaning the same RoleId and the same PId.
        /// Two nodes named X under different parents are allowed.
        /// </summary>
        private ApiResult<string> VerifyTreeModel(Sys_RoleMenu model, bool isAdd)
        {
            if (model.MenuCaption.IsEmpty())
            {
                return ApiResult.RetErr<string>("MenuCaption", "分类名称不能为空");
            }
            else if (DB.QueryExist<Sys_RoleMenu>(s => s.RoleId == model.RoleId && s.PId == model.PId && s.Id != model.Id && s.MenuCaption == model.MenuCaption))
            {
                return ApiResult.RetErr<string>("MenuCaption", "分类名称已经存在");
            }
            if (isAdd)
            {
                // The caller's insert relies on this Id already being set on the model.
                model.Id = NewId();
                return RetOK(model.Id, "新增成功");
            }
            else
            {

                return RetOK(string.Empty, "更新成功");
            }
        }


        /// <summary>
        /// 新增 菜单树
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public ApiResult<string> TreeAdd(Sys_RoleMenu m)
        {
            var ret = VerifyTreeModel(m, true);
            // A failed verification is returned unchanged and nothing is written.
            if (!ret) return ret;
            m.SetFieldChanged(new string[] { "RoleId" });
            DB.Insert(m);
            return ret;
        }
        /// <summary>
        /// 编辑 菜单树
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public ApiResult<string> TreeEdit(Sys_RoleMenu m)
        {
            var ret = VerifyTreeModel(m, false);
            // The verify result is replaced by the row-count check below, so a valid model that
            // matches no row still fails.
            if (!ret) return ret;
            var n = DB.Update(m);
            // The update counts only when exactly one row matched; a missing node is a failure.
            if (n.RowCount == 1)
            {
                return RetOK(string.Empty, "更新成功");
            }
            return RetErr<string>("更新失败");
        }

        /// <summary>
        /// 修改父节点
        /// </summary>
        public ApiResult TreeChangeParentId(Sys_RoleMenu m)
        {
            ExecResult result;
            // Tag carries the requested parent id as a string and is compared with the node's
            // current PId.
            var id = m.Tag?.ToString();
            if (id == m.PId)
            {
                // Same parent: every sibling at or after the requested OrderNo moves down one slot
                // to open a gap, and the node then takes that OrderNo. For example, siblings at 3,
                // 4 and 5 with OrderNo 3 become 4, 5 and 6.
                DB.UpdateByExpr<Sys_RoleMenu>(s => s.RoleId == m.RoleId && s.PId == m.PId && s.OrderNo >= m.OrderNo, new string[] { "OrderNo = OrderNo + 1" });
                result = DB.Update(new Sys_RoleMenu { Id = m.Id, OrderNo = m.OrderNo });
            }
            else
            {
                // On a move to another parent, the OrderNo sent with the model is kept, and the
                // new siblings are not shifted.
                m.PId = id;
                result = DB.Update(m);
            }
            // Success needs exactly one affected row on the node itself, in either branch.
            if (result.RowCount == 1)
            {
                return RetOK("修改成功");
            }
            return RetErr("修改失败");
        }


        /// <summary>
        /// 删除一个菜单树
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
        public ApiResult TreeDel(Sys_RoleMenu menu)
        {
            // A node that is still a parent of any row cannot be deleted; its children must be
            // removed first.
            if (DB.QueryExist<Sys_RoleMenu>(s => s.PId == menu.Id))
            {
                return RetErr("请先移除所子级节点及菜单");
            }
            var result = DB.Delete<Sys_RoleMenu>(s => s.Id == menu.Id);
            if (result.RowCount == 1)
            {
                return RetOK("删除成功");
            }
            return RetErr("删除失败");
        }


        /// <summary>
        /// 交换orderNO的值
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult SwapOrderNo(ArgSwapSortNo arg)
        {
            if (arg.SrcId.IsEmpty() || arg.TarId.IsEmpty())
            {
                return RetOK("参数错误");
            }
            // Source takes the target's number and the target takes the source's. For example,
            // with SrcSortNo 2 and TarSortNo 5, the source becomes 5 and the target becomes 2.
            // Neither update's row count is checked.
            var item = new Sys_RoleMenu { Id = arg.SrcId, OrderNo = arg.TarSortNo };
            DB.Update(item);

            // The same instance is reused for the second row after the first update has run.
            item.Id = arg.TarId;
            item.OrderNo = arg.SrcSortNo;
            DB.Update(item);

            return RetOK("交换位置成功");
        }


        /// <summary>
        /// 获取菜单树
        /// </summary>
        /// <returns></returns>
        public ApiResultList<Sys_Menu> GetMenuTree()
        {
            // Returns every Sys_Menu row with no filter, as one flat list ordered by OrderNo.
            var query = DB.CreateQuery<Sys_Menu>();
            query.OrderBy(s => s.OrderNo);
            var models = DB.Query<Sys_Menu>(query).ToList();

            return RetOK(models, models.Count);
        }

        /// <summary>
        /// Unlike VerifyTreeModel, this checks no uniqueness. It requires both caption and name,
        /// and it resolves MenuId from MenuName when MenuId is missing.
        /// </summary>
        private ApiResult<string> VerifyMenuModel(Sys_RoleMenu model, bool isAdd)
        {
            if (model.MenuCaption.IsEmpty())
            {
                return ApiResult.RetErr<string>("MenuCaption", "菜单标题不能为空");
            }
            if (model.MenuName.IsEmpty())
            {
                return ApiResult.RetErr<string>("MenuName", "菜单名称不能为空");
            }
            if (model.MenuId.IsEmpty())//如果没有菜单ID，需要根据菜单名称主动找一次。
            {
                var menu = DB.Query<Sys_Menu>(s => s.MenuName == model.MenuName).ToEntity();
                // An unknown menu name fails verification before any Id is assigned.
                if (menu == null)
                {
                    return ApiResult.RetErr<string>("MenuName", "菜单名称不正确");
                }
                model.MenuId = menu.Id;
            }
            
            if (isAdd)
            {
                model.Id = NewId();
                return RetOK(model.Id, "新增菜单成功");
            }
            else
            {

                return RetOK(string.Empty, "更新菜单成功");
            }
        }


        /// <summary>
        /// 新增 菜单树
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ApiResult<string> AddRoleMenu(Sys_RoleMenu model)
        {
            var ret = VerifyMenuModel(model, true);
            if (!ret) return ret;
            // IsMenu marks a menu item as opposed to a structure node; ImpRoleMenu only imports
            // into nodes without this flag.
            model.IsMenu = true;
            DB.Insert(model);
            return ret;
        }
        /// <summary>
        /// 编辑 菜单树
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ApiResult<string> EditRoleMenu(Sys_RoleMenu model)
        {
            var ret = VerifyMenuModel(model, false);
            if (!ret) return ret;
            // The update's row count is not checked, and the verify result is returned as is.
            DB.Update(model);
            return ret;
        }

        /// <summary>
        /// 删除一个角色与菜单项目
        /// </summary>
        public ApiResult DelRoleMenu(Sys_RoleMenu model)
        {
            // Deletes by Id without the child check that TreeDel does.
            var n = DB.Delete<Sys_RoleMenu>(s => s.Id == model.Id);
            if (n.RowCount == 1)
            {
                return RetOK("删除成功");

            }
            else
            {
                return RetOK("删除失败，记录不存在！");
            }
        }



        /// <summary>
        /// 获取角色树对应的所有菜单
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sys_RoleMenu> GetRoleMenus(ArgGetRoleMenus arg)
        {
            var query = DB.CreateQuery<Sys_RoleMenu>();
            query.WhereAnd(s => s.RoleId == arg.RoleId);
            // Toolbar mode takes visible toolbar items from anywhere in the role's tree and
            // ignores PId. Otherwise only the direct children of arg.PId are returned.
            if (arg.IsToorBar)
            {
                query.WhereAnd(s => s.ToolBarVisible == true);
            }
            else
            {
                query.WhereAnd(s => s.PId == arg.PId);
            }

            if (!arg.SearchVal.IsEmpty())
            {
                // The test is made on SearchVal, but the match uses SearchValLike against either
                // the caption or the name.
                query.WhereAnd(s => s.WEx_Like(s.MenuCaption, arg.SearchValLike) || s.WEx_Like(s.MenuName, arg.SearchValLike));
            }

            if (arg.IsToorBar)
            {
                query.OrderBy(s => s.ToolBarOrderNo);
            }
            else
            {
                query.OrderBy(s => s.OrderNo);
            }

            var models = DB.Query<Sys_RoleMenu>(query).ToList();

            return RetOK(models, models.Count);
        }

        /// <summary>
        /// 导入角色菜单
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult ImpRoleMenu(ArgImpRoleMenu arg)
        {
            var cRoleMenu = DB.Query<Sys_RoleMenu>(s => s.Id == arg.RoleMenuId).ToEntity();
            if (cRoleMenu == null)
            {
                return RetErr("当前菜单不存在");
            }
            // Items can only be imported under a structure node, never under a menu item.
            if (cRoleMenu.IsMenu)
            {
                return RetErr("只能导入到结构");
            }

            // Reads every row of the source role in OrderNo order, so the copies keep that
            // relative order.
            var menus = GetList<Sys_RoleMenu>(query =>
            {
                query.WhereAnd(s => s.RoleId == arg.SelectedRoleId);
                query.OrderBy(s => s.OrderNo);
            });
            var saveList = new List<Sys_RoleMenu>();
            // Imported items are appended after the target's existing children. If the children
            // sit at 1 to 4, the maximum is 4 and three imports get 5, 6 and 7.
            var lp = DB.QueryMax<Sys_RoleMenu>(s => s.OrderNo, s => s.PId == cRoleMenu.Id).ToObject<int>();
            lp++;
            foreach (var item in menus)
            {
                // Structure nodes are skipped, so the selected menu items land directly under the
                // target and the source hierarchy is flattened.
                if (!item.IsMenu) continue;
                if (!arg.SelectedRoleMenuIds.Contains(item.Id))
                {
                    continue;
                }
                var m = new Sys_RoleMenu();
                ReflectionHelper.CopyObject(m, item);
                // After copying, the new row gets its own Id, the target as parent, the next
                // OrderNo and the target's RoleId.
                m.Id = NewId();
                m.PId = cRoleMenu.Id;
                m.OrderNo = lp++;
                m.RoleId = cRoleMenu.RoleId;
                saveList.Add(m);
            }
            // All copies are written in one bulk insert, and the reported count is the number of
            // rows built.
            DB.InsertBulk(saveList);

            return RetOK($"共计导入菜单：{saveList.Count} 个。");
        }

        /// <summary>
        /// Sets one row's OrderNo without renumbering siblings or checking the row count.
        /// </summary>
        public ApiResult SetRoleMenuOrder(string id, int orderNo)
        {
            var m = new Sys_RoleMenu { Id = id, OrderNo = orderNo };
            DB.Update(m);
            return RetOK("更新菜单排序完成");
        }
        /// <summary>
        /// Same as SetRoleMenuOrder, but it writes ToolBarOrderNo, the key used for toolbar
        /// ordering in GetRoleMenus.
        /// </summary>
        public ApiResult SetRoleToolMenuOrder(string id, int orderNo)
        {
            var m = new Sys_RoleMenu { Id = id, ToolBarOrderNo = orderNo };
            DB.Update(m);
            return RetOK("更新菜单排序完成");
        }


        /// <summary>
        /// Behaves like SetRoleMenuOrder and differs only in its message.
        /// </summary>
        public ApiResult SetOrderNo(string id, int orderNo)
        {
            var m = new Sys_RoleMenu { Id = id, OrderNo = orderNo };
            DB.Update(m);
            return RetOK("更新排序成功");
        }
        /// <summary>
        /// Moves a node and sets its order in one update without shifting the new siblings; it
        /// succeeds only when exactly one row matched srcId.
        /// </summary>
        public ApiResult SetParent(string srcId, string tarPId, int orderNo)
        {
            var m = new Sys_RoleMenu { Id = srcId, PId = tarPId, OrderNo = orderNo };
            var n = DB.Update(m);
            if (n.RowCount == 1)
            {
                return RetOK("更新父级成功");
            }
            else
            {
                return RetErr("更新父级失败");
            }
        }
    }
}
