/*
 * Maintains Sys_Menu rows that form a tree of category nodes and menus, linked by PId and ordered
 * by OrderNo. Category nodes and menus are checked by separate verify methods before insert or
 * update, and only AddMenu sets IsMenu. Renaming a menu also rewrites its name in the Sys_RoleMenu
 * rows that point to it. Ordering and re-parenting update a Sys_Menu built from just the id and
 * the new values.
 */
using EvtaVia.DBModel;
using EvtaVia.ORM;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using EvtaVia.Extend;
using His.Com;
using His.Com.Sys;
using His.DBModel;

using System;
using System.Linq;
using System.Linq.Expressions;
using static EvtaVia.Extend.StringExtend;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>
    /// 系统菜单功能
    /// </summary>
    public class MenuBLL : BLLBase
    {
        /// <summary>
        /// 获取所有菜单
        /// </summary>
        /// <returns></returns>
        public ApiResultList<Sys_Menu> GetAllMenus()
        {
            // The always-true predicate selects every menu row with no filter or ordering.
            var list = DB.Query<Sys_Menu>(s => true).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// 获取菜单数据树
        /// </summary>
        public ApiResultList<Sys_Menu> GetTreeData()
        {
            var q = DB.CreateQuery<Sys_Menu>();
            q.OrderBy(s => s.OrderNo);
            var list = DB.Query<Sys_Menu>(q).ToList(true);
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// 验证菜单树实体
        /// </summary>
        private ApiResult<string> VerifyTreeModel(Sys_Menu m, bool isAdd)
        {
            if (StringExtend.IsEmpty(m.MenuCaption)) return RetErr(nameof(m.MenuCaption), "分类名称不能为空");
            // Caption uniqueness is checked across the whole table, skipping the row with the same
            // Id so that re-saving an unchanged caption on edit is not flagged.
            if (DB.QueryExist<Sys_Menu>(s => s.Id != m.Id && s.MenuCaption == m.MenuCaption)) return RetErr(nameof(m.MenuCaption), "分类名称已经存在");
            return RetOK(string.Empty, "保存成功！");
        }
        /// <summary>
        /// 增加菜单树节点
        /// </summary>
        public ApiResult<string> AddTree(Sys_Menu m)
        {
            var cr = VerifyTreeModel(m, true);
            // Stops at the first validation error and returns it unchanged.
            if (cr == false) return cr;
            // A second check on top of VerifyTreeModel: the caption must also be unique among the
            // siblings under the same parent.
            if (DB.QueryExist<Sys_Menu>(s => s.PId == m.PId && s.MenuCaption == m.MenuCaption)) return RetErr(nameof(m.MenuCaption), "当前节点下菜单名称重复");
            // The id is generated only after every check has passed.
            m.Id = NewId();
            var r = DB.Insert(m);
            // On success, the new id is returned as the result data.
            if (r.RowCount == 1) return RetOK(m.Id, "增加成功");
            return cr;
        }
        /// <summary>
        /// 编辑菜单树节点
        /// </summary>
        public ApiResult<string> EditTree(Sys_Menu m)
        {
            var cr = VerifyTreeModel(m, false);
            if (cr == false) return cr;
            var r = DB.Update(m);
            if (r.RowCount == 1) return RetOK(string.Empty, "更新成功");
            return RetErr<string>("更新失败");
        }
        /// <summary>
        /// 删除树节点
        /// </summary>
        public ApiResult DelTree(Sys_Menu m)
        {
            // Refuses to delete while any row still names this node as its parent, so no children
            // are left pointing to a missing node.
            if (DB.QueryExist<Sys_Menu>(s => s.PId == m.Id)) return RetErr("请先移除所子级节点及菜单");
            // Exactly one row must be deleted; an id that matches nothing reports failure.
            var r = DB.Delete<Sys_Menu>(s => s.Id == m.Id);
            if (r.RowCount == 1) return RetOK("删除成功");
            return RetErr("删除失败");
        }

        /// <summary>
        /// 验证菜单模型
        /// 备注：isAdd为true时为增加并生成新ID；否则为更新
        /// </summary>
        private ApiResult<string> VerifyMenuModel(Sys_Menu model, bool isAdd)
        {
            if (StringExtend.IsEmpty(model.PId)) return RetErr(nameof(model.MenuCaption), "上级菜单不能为空");
            if (StringExtend.IsEmpty(model.MenuCaption)) return RetErr(nameof(model.MenuCaption), "菜单标题不能为空");
            if (StringExtend.IsEmpty(model.MenuName)) return RetErr(nameof(model.MenuName), "菜单名称不能为空");
            // MenuName must be unique across all rows except the menu's own row.
            if (DB.QueryExist<Sys_Menu>(s => s.MenuName == model.MenuName && s.Id != model.Id)) return RetErr(nameof(model.MenuName), "菜单名称已经存在");
            // On add this assigns the new id and returns it in the result.
            if (isAdd) { model.Id = NewId(); return RetOK(model.Id, "新增成功"); }
            return RetOK(string.Empty, "更新成功");
        }

        /// <summary>
        /// 添加菜单
        /// </summary>
        public ApiResult<string> AddMenu(Sys_Menu model)
        {
            // VerifyMenuModel must run before Insert, because on add it is what assigns model.Id;
            // the returned cr already holds that id.
            var cr = VerifyMenuModel(model, true);
            if (cr == false) return cr;
            // AddTree never sets this flag, which is how menus differ from category nodes created
            // there.
            model.IsMenu = true;
            DB.Insert(model);
            return cr;
        }

        /// <summary>
        /// 编辑菜单
        /// </summary>
        public ApiResult<string> EditMenu(Sys_Menu model)
        {
            var cr = VerifyMenuModel(model, false);
            if (cr == false) return cr;
            // Runs before the menu update: every Sys_RoleMenu row for this menu whose stored name
            // differs gets the new MenuName, keeping role assignments in step with a rename.
            DB.Update(new Sys_RoleMenu() { MenuName = model.MenuName }, s => s.MenuId == model.Id && s.MenuName != model.MenuName);
            DB.Update(model);
            return RetOK(string.Empty, "修改菜单成功");
        }
        /// <summary>
        /// 删除菜单
        /// </summary>
        public ApiResult DelMenu(Sys_Menu model)
        {
            DB.Delete<Sys_Menu>(s => s.Id == model.Id);
            return RetOK("删除成功！");
        }

        /// <summary>
        /// 搜索菜单树（包括菜单和分类）
        /// </summary>
        public ApiResultList<Sys_Menu> GetMenus(ArgSearchMenu arg)
        {
            var q = DB.CreateQuery<Sys_Menu>();
            // Returns only the direct children of arg.PId, not deeper descendants.
            q.WhereAnd(s => s.PId == arg.PId);
            if (!StringExtend.IsEmpty(arg.SearchVal))
            {
                var likeStr = arg.SearchValLike;
                // A row matches if either its caption or its name matches the pattern.
                q.WhereAnd(s => s.MenuCaption.WEx_Like(likeStr) || s.MenuName.WEx_Like(likeStr));
            }
            q.OrderBy(s => s.OrderNo);
            var list = DB.Query<Sys_Menu>(q).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// 交换排序号
        /// </summary>
        public ApiResult SwapOrderNo(ArgSwapSortNo arg)
        {
            // Both ids must be present; otherwise nothing is updated.
            if (arg.SrcId.IsEmpty() || arg.TarId.IsEmpty()) return RetOK("参数错误");
            Sys_Menu model = new Sys_Menu();
            // One instance is reused for both updates. For example, with SrcSortNo 3 and TarSortNo
            // 5, the source row gets 5 and the target row gets 3.
            model.Id = arg.SrcId;
            model.OrderNo = arg.TarSortNo;
            DB.Update(model);
            model.Id = arg.TarId;
            model.OrderNo = arg.SrcSortNo;
            DB.Update(model);

            return RetOK("交换位置成功");
        }
        /// <summary>
        /// 设置排序号
        /// </summary>
        public ApiResult SetOrderNo(ArgSetSortNo arg)
        {
            // The update is built from just the Id and the new OrderNo.
            Sys_Menu model = new Sys_Menu() { Id = arg.Id, OrderNo = arg.SortNo };
            DB.Update(model);
            return RetOK("更新排序成功");
        }
        /// <summary>
        /// 设置父级
        /// </summary>

        public ApiResult SetParent(ArgSetParent arg)
        {
            // Moves a node under a new parent and sets its order in one update.
            Sys_Menu m = new Sys_Menu() { Id = arg.SrcId, PId = arg.TarPId, OrderNo = arg.OrderNo };
            var r = DB.Update(m);
            // Exactly one row must change; an unknown SrcId reports failure.
            if (r.RowCount == 1) return RetOK("更新父级成功");
            return RetErr("更新父级失败");
        }
    }
}
