/*
 * Generic create, read, update and delete logic for prescription templates and their items, where
 * TTpl and TItem decide the template kind. Template fields are known only by name, so they are
 * read with GetPropertyValue, written with ReflectionHelper, and the item table is named after
 * typeof(TItem).Name. GetList installs an SQL callback and then hands off to the base list query.
 * VerifyModel fills the scene name and, on add, the identity and audit fields. Items belong to a
 * template only through TplId, which Del uses to remove them before the template itself.
 */
using System;
using System.Linq.Expressions;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;
using His.Com;
using His.Com.Doc;
using His.DBModel;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 处方模板（西药、草药、材料）：模板的增删改查和模板明细。
    /// A template has TplName, TplNamePY, UseScene (EmDocUseScene), DeptId, DoctorId and SortNo;
    /// an item has TplId and SortNo.
    /// </summary>
    public abstract class DocTplBLL<TArg, TTpl, TItem> : BLLCrudBase<TArg, TTpl>
        where TArg : ArgPageData, new()
        where TTpl : EntityBase, new()
        where TItem : EntityBase, new()
    {
        /// <summary>
        /// Builds the sort key s =&gt; (object)s.name for a property known only by name, e.g.
        /// Col&lt;TTpl&gt;("SortNo") gives s =&gt; (object)s.SortNo. The Convert boxes value types
        /// such as int so one Func&lt;T, object&gt; shape fits every column. Expression.Property
        /// throws when T has no such property.
        /// </summary>
        static Expression<Func<T, object>> Col<T>(string name)
        {
            var p = Expression.Parameter(typeof(T), "s");
            return Expression.Lambda<Func<T, object>>(Expression.Convert(Expression.Property(p, name), typeof(object)), p);
        }

        /// <summary>
        /// UseScene filters by the scene; IsCurrUser keeps the templates the current user may
        /// use: their own, their department's and the whole hospital's.
        /// </summary>
        public override ApiResultList<TTpl> GetList(TArg arg)
        {
            // With no UseScene value the fallback 0 converts to 0, which the callback takes as no
            // scene filter.
            var useScene = Convert.ToInt32(arg.GetPropertyValue("UseScene") ?? 0);
            var isCurrUser = Convert.ToBoolean(arg.GetPropertyValue("IsCurrUser") ?? false);
            // The callback captures this call's useScene, isCurrUser and arg, so each condition is
            // appended only when its argument was given.
            OnSetSqlBuilder = sql =>
            {
                if (useScene > 0) sql.AddSQLParam(" AND UseScene = {0}", useScene);
                // For user U in department D this keeps the templates U owns, every 全院 template,
                // and the 科室 templates whose DeptId is D.
                if (isCurrUser) sql.AddSQLParam(" AND (DoctorId = {0} OR UseScene = {1} OR (UseScene = {2} AND DeptId = {3}))", CurrUserId, (int)EmDocUseScene.全院, (int)EmDocUseScene.科室, CurrDeptId);
                // {0} appears twice so one LIKE value checks both the name and TplNamePY.
                if (arg.SearchVal.IsNotEmpty()) sql.AddSQLParam(" AND (TplName LIKE {0} OR TplNamePY LIKE {0})", arg.SearchValLike);
            };
            return base.GetList(arg);
        }

        protected override void SetQuery(QueryCondition<TTpl> query, TArg arg)
        {
            // Templates sort by SortNo, and templates with equal SortNo sort by AddTime.
            query.OrderBy(Col<TTpl>("SortNo")).OrderBy(Col<TTpl>("AddTime"));
        }

        protected override ApiResult<string> VerifyModel(TTpl model, bool isAdd)
        {
            if ((model.GetPropertyValue("TplName") as string).IsEmpty()) return RetErr<string>("TplName", "模板名称不能为空");
            var scene = Convert.ToInt32(model.GetPropertyValue("UseScene"));
            // UseSceneName is refreshed on both add and edit; a scene of 0 or less clears it to
            // null rather than naming an enum member.
            ReflectionHelper.SetPropertyValue(model, new { UseSceneName = scene > 0 ? ((EmDocUseScene)scene).ToString() : null });
            // Edits stop here, so Id and the owner and audit fields already on the model stay as
            // they were sent.
            if (!isAdd) return RetOK(string.Empty, "保存成功");
            var id = NewId();
            // The ?? fallbacks apply only to null, so a HosId, DoctorId or DoctorName sent as an
            // empty string is kept. HosId prefers the model's own value, then the context's HosId,
            // then the current user's OrgId.
            ReflectionHelper.SetPropertyValue(model, new
            {
                Id = id,
                HosId = (model.GetPropertyValue("HosId") as string) ?? HosId ?? CurrUser?.OrgId,
                DoctorId = (model.GetPropertyValue("DoctorId") as string) ?? CurrUserId,
                DoctorName = (model.GetPropertyValue("DoctorName") as string) ?? CurrUserName,
                AddTime = GetNowTime(),
                AddUserId = CurrUserId,
                AddHost = LoginHost,
            });
            // The new Id is the result's data, so the caller can key the template by it.
            return RetOK(id, "新增成功");
        }

        /// <summary>
        /// The template goes with its items.
        /// </summary>
        public override ApiResult Del(TTpl model)
        {
            var id = model.GetPropertyValue("Id") as string;
            // Items point at their template only by TplId, so they are removed by that column
            // first; the table is named after the item type.
            DB.ExecSql($"DELETE FROM `{typeof(TItem).Name}` WHERE TplId = {{0}}", id);
            return base.Del(model);
        }

        public ApiResultList<TItem> GetItemData(ArgId arg)
        {
            // Returns one template's items in SortNo order; an unknown Id gives an empty list and
            // a count of 0.
            var list = DB.Query($"SELECT * FROM `{typeof(TItem).Name}` WHERE TplId = {{0}} ORDER BY SortNo", arg.Id).ToList<TItem>();
            return RetOK(list, list.Count);
        }

        public ApiResult DelItem(ArgId arg)
        {
            var m = new TItem();
            ReflectionHelper.SetPropertyValue(m, new { Id = arg.Id });
            // Only Id is set on the entity passed to Delete. One deleted row means success, and
            // any other count means failure.
            return DB.Delete(m).RowCount == 1 ? RetOK("移除成功") : RetErr("移除失败");
        }

        /// <summary>
        /// Adds (no Id) or edits an item; the failing property's name comes back on a refusal.
        /// </summary>
        protected string SaveItem(TItem model, string nameField)
        {
            // Returns the failing property's name instead of an ApiResult so derived savers can
            // build their own message; null means saved.
            if ((model.GetPropertyValue(nameField) as string).IsEmpty()) return nameField;
            if ((model.GetPropertyValue("Id") as string).IsEmpty())
            {
                // A missing Id marks a new row, which gets a fresh Id and the add-audit fields,
                // with HosId from the context or else the user's OrgId.
                ReflectionHelper.SetPropertyValue(model, new { Id = NewId(), HosId = HosId ?? CurrUser?.OrgId, AddTime = GetNowTime(), AddUserId = CurrUserId, AddHost = LoginHost });
                DB.Insert(model);
            }
            else
            {
                ReflectionHelper.SetPropertyValue(model, new { LastTime = GetNowTime(), LastUserId = CurrUserId, LastHost = LoginHost });
                // An edit whose Id matches no row (a row count other than 1) is reported with
                // nameField, the same way as an empty name.
                if (DB.Update(model).RowCount != 1) return nameField;
            }
            return null;
        }

        public ApiResult SetSortNo(ArgSetSortNo arg)
        {
            var m = new TItem();
            ReflectionHelper.SetPropertyValue(m, new { Id = arg.Id, SortNo = arg.SortNo });
            // One updated row means success, and the message echoes the number that was set.
            return DB.Update(m).RowCount == 1 ? RetOK($"设置序号成功，{arg.SortNo}") : RetErr("设置序号失败");
        }

        public ApiResult SwapSortNo(ArgSwapSortNo arg)
        {
            // Each item takes the other's old number: with SrcSortNo 3 and TarSortNo 5, the source
            // gets 5 and the target gets 3. The two updates are separate calls made in this order.
            SetSortNo(new ArgSetSortNo { Id = arg.SrcId, SortNo = arg.TarSortNo });
            SetSortNo(new ArgSetSortNo { Id = arg.TarId, SortNo = arg.SrcSortNo });
            return RetOK("交换顺序成功");
        }
    }
}
