/*
 * Role CRUD on top of the base CRUD class. It adds a delete guard, a search by RoleName or
 * RoleNamePY sorted by SortNo and then AddTime, name-uniqueness validation, and a single-field
 * sort-number update.
 */
using System.Linq;
using System.Linq.Expressions;
using EvtaVia.ORM.Entitys;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using static EvtaVia.LogHelper;
using EvtaVia.Tools;
using EvtaVia.ORM.Cores;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>角色数据访问</summary>
    public class RoleBLL : BLLCrudBase<His.DBModel.Sys_Role>
    {
        /// <summary>
        /// Deletion is refused while any role-menu or role-user link still references the role.
        /// Those links must be removed first.
        /// </summary>
        public override ApiResult Del(His.DBModel.Sys_Role role)
        {
            if (DB.QueryExist<His.DBModel.Sys_RoleMenu>(s => s.RoleId == role.Id))
            {
                return RetErr("菜单中已经使用，请先移除角色中的菜单");
            }

            if (DB.QueryExist<His.DBModel.Sys_RoleUser>(s => s.RoleId == role.Id))
            {
                return RetErr("用户中已经使用，请先移除角色中的用户");
            }

            return base.Del(role);
        }

        protected override void SetQuery(QueryCondition<His.DBModel.Sys_Role> query, ArgPageData arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s =>
                    s.WEx_Like(s.RoleName, likeStr) ||
                    s.WEx_Like(s.RoleNamePY, likeStr)
                );
            }

            query.OrderBy(s => s.SortNo)
                .OrderBy(s => s.AddTime);
        }

        protected override ApiResult<string> VerifyModel(His.DBModel.Sys_Role model, bool isAdd)
        {
            if (model.RoleName.IsEmpty())
            {
                return RetErr<string>("RoleName", message: "角色名称不能为空");
            }

            // Excluding the model's own Id lets an update keep its current name while still
            // rejecting a name used by another role.
            if (DB.QueryExist<His.DBModel.Sys_Role>(s => s.RoleName == model.RoleName && s.Id != model.Id))
            {
                return RetErr<string>("RoleName", message: "角色名称重复");
            }

            if (isAdd)
            {
                model.Id = NewId();
                return RetOK(model.Id, "新增成功");
            }



            return RetOK(string.Empty, "更新成功");
        }

        /// <summary>
        /// 设置角色排序号
        /// </summary>
        public ApiResult SetSortNo(His.Com.ArgSetSortNo arg)
        {
            // The update entity sets only Id and SortNo. Success requires exactly one affected
            // row, so an unknown Id returns the error.
            var r = DB.Update(new His.DBModel.Sys_Role() { Id = arg.Id, SortNo = arg.SortNo });
            if (r.RowCount == 1) return RetOK($"设置排序成功，{arg.SortNo}");
            return RetErr("设置排序失败");
        }

    }

}
