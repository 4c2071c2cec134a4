/*
 * Filters, validates and maintains common dictionary entries on top of a generic CRUD base.
 * SetQuery builds optional AND-ed filters and orders results by type, then by order number.
 * VerifyModel checks a record before it is saved: it assigns a new Id on add and limits which
 * fields an edit may change. SetSortNo writes one record's order number directly, and Del checks
 * the stored AllowDel flag before delegating to the base deletion.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.ORM;
using EvtaVia.ORM.Cores;
using System.Linq;
using static His.Com.Sys.DictCom;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    public class DictComBLL : BLLCrudBase<ArgSearch, Dict_Common>
    {
        protected override void SetQuery(QueryCondition<Dict_Common> query, ArgSearch arg)
        {
            if (arg.DictType.HasValue) query.WhereAnd(s => s.DictType == arg.DictType.Value);
            // When both the single type and the type array are given, the two conditions
            // intersect.
            if (arg.DictTypes?.Length > 0) query.WhereAnd(s => arg.DictTypes.Contains(s.DictType));
            if (arg.DictCode.IsNotEmpty()) query.WhereAnd(s => s.DictCode == arg.DictCode);
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.DictCode, likeStr) || s.WEx_Like(s.DictValue, likeStr) || s.WEx_Like(s.DictValuePY, likeStr));
            }
            // For example, type 1 entries with order numbers 2 and 1 come out as 1 then 2, ahead
            // of any type 2 entry.
            query.OrderBy(s => s.DictType).OrderBy(s => s.DictValueOrderNo);
        }

        public ApiResultList<Dict_CommonType> GetDictTypes(string searchVal)
        {
            return new DictComTypeBLL().GetList(new ArgPageData() { SearchVal = searchVal });
        }

        protected override ApiResult<string> VerifyModel(Dict_Common model, bool isAdd)
        {
            if (model.DictType <= 0) { return RetErr<string>("DictType", "字典类型错误"); }
            if (model.DictCode.IsEmpty()) { return RetErr<string>("DictCode", "字典代码不能为空"); }
            if (model.DictType == 0) { return RetErr<string>("DictTypeName", "字典类型选择错误"); }

            if (isAdd)
            {
                // Code uniqueness is scoped to the dictionary type, so the same code may exist
                // under different types.
                if (DB.QueryExist<Dict_Common>(s => s.DictType == model.DictType && s.DictCode == model.DictCode)) { return RetErr<string>("DictCode", "字典值已经存在"); }
                model.Id = NewId();
                return RetOK(model.Id, "新增成功");
            }
            else
            {
                // DictType is marked unchanged on every edit; DictCode is marked unchanged too
                // unless AllowChangeCode is set, in which case uniqueness within the type is
                // checked, excluding the record itself.
                model.ClearChangedState("DictType");
                if (!model.AllowChangeCode) { model.ClearChangedState(nameof(Dict_Common.DictCode)); }
                else if (DB.QueryExist<Dict_Common>(s => s.DictType == model.DictType && s.DictCode == model.DictCode && s.Id != model.Id)) { return RetErr<string>("DictCode", "字典值已经存在"); }
                return RetOK("", "保存成功");
            }
        }

        public ApiResult SetSortNo(His.Com.ArgSetSortNo arg)
        {
            // Only Id and order number are set on the update model.
            var u = new Dict_Common() { Id = arg.Id, DictValueOrderNo = arg.SortNo };
            var m = DB.Update(u);
            // Success requires exactly one affected row, so an Id that matches no record reports
            // failure.
            if (m.RowCount == 1) { return RetOK($"设置排序成功，{arg.SortNo}"); }
            return RetErr("设置排序失败");
        }

        public override ApiResult Del(Dict_Common model)
        {
            // The flag is read from the database, not from the passed model.
            if (!DB.QueryExist<Dict_Common>(s => s.Id == model.Id && s.AllowDel == true)) { return RetErr("该字典不允许移除"); }
            return base.Del(model);
        }
    }
}
