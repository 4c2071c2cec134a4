/*
 * Manages cure item groups. The list runs over the VMed_ItemCure view with text and category
 * filters, saves check the Med_ItemCure row, and GetItemDetail returns a group's detail rows.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>治疗项目（组）</summary>
    public class MedItemCureBLL : BLLCrudBase<MedItemCure.ArgSearch, Med_ItemCure, VMed_ItemCure>
    {
        protected override void SetQuery(QueryCondition<VMed_ItemCure> query, MedItemCure.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.GroupName, likeStr) || s.WEx_Like(s.GroupNamePY, likeStr) || s.WEx_Like(s.GroupNo, likeStr));
            }
            if (arg.CategoryCode.IsNotEmpty()) query.WhereAnd(s => s.CategoryCode == arg.CategoryCode);
            query.OrderBy(s => s.GroupNo);
        }

        protected override ApiResult<string> VerifyModel(Med_ItemCure model, bool isAdd)
        {
            if (model.GroupName.IsEmpty()) return RetErr<string>(nameof(model.GroupName), "名称不能为空");
            // The group number is optional: only a non-empty number must be unique, so many groups
            // may leave it blank. The row's own Id is left out so an edit passes.
            if (model.GroupNo.IsNotEmpty() && DB.QueryExist<Med_ItemCure>(s => s.GroupNo == model.GroupNo && s.Id != model.Id)) return RetErr<string>(nameof(model.GroupNo), "编号已存在");
            return this.RetSaveOK(model, isAdd);
        }

        /// <summary>
        /// 治疗项目的明细
        /// </summary>
        public ApiResultList<VMed_ItemCure_Detail> GetItemDetail(ArgMainId arg)
        {
            // Detail rows are matched by MainId and returned unpaged with their count; an unknown
            // id gives an empty list.
            var list = DB.Query<VMed_ItemCure_Detail>(s => s.MainId == arg.MainId).ToList();
            return RetOK(list, list.Count);
        }
    }
}
