/*
 * Manages common dictionary types keyed by TypeNo through the CRUD base, and sets a type's sort
 * number. VerifyModel requires a positive TypeNo and a caption, refuses a TypeNo already in use on
 * add, and returns the TypeNo as text.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>通用字典类型 (key TypeNo, given by the user)</summary>
    public class DictComTypeBLL : BLLCrudBase<Dict_CommonType>
    {
        protected override void SetQuery(QueryCondition<Dict_CommonType> query, ArgPageData arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.TypeName, likeStr) || s.WEx_Like(s.TypeCaption, likeStr) || s.WEx_Like(s.TypeCaptionCode, likeStr));
            }
            query.OrderBy(s => s.SortNo).OrderBy(s => s.TypeNo);
        }

        protected override ApiResult<string> VerifyModel(Dict_CommonType model, bool isAdd)
        {
            if (model.TypeNo <= 0) return RetErr<string>(nameof(model.TypeNo), "类型编号必须大于0");
            if (model.TypeCaption.IsEmpty()) return RetErr<string>(nameof(model.TypeCaption), "类型名称不能为空");
            if (isAdd && DB.QueryExist<Dict_CommonType>(s => s.TypeNo == model.TypeNo)) return RetErr<string>(nameof(model.TypeNo), "类型编号已存在");
            return RetOK(model.TypeNo.ToString(), isAdd ? "新增成功" : "保存成功");
        }

        public ApiResult SetOrderNo(His.Com.ArgSetSortNo arg)
        {
            // The entity carries only the key, TypeNo parsed from arg.Id with ToInt, plus the new
            // SortNo. Success needs exactly one updated row, so an unknown TypeNo gives the error.
            var u = new Dict_CommonType() { TypeNo = arg.Id.ToInt(), SortNo = arg.SortNo };
            var m = DB.Update(u);
            if (m.RowCount == 1) { return RetOK($"设置排序成功，{arg.SortNo}"); }
            return RetErr("设置排序失败");
        }
    }
}
