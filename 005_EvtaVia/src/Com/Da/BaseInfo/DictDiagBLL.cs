/*
 * Searches and checks the diagnosis dictionary. SetQuery filters by text and category and sorts
 * the most used first, and VerifyModel checks a diagnosis before it is saved.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>诊断字典</summary>
    public class DictDiagBLL : BLLCrudBase<DictDiag.ArgSearch, Dict_Diag>
    {
        protected override void SetQuery(QueryCondition<Dict_Diag> query, DictDiag.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                // One search value is matched against the name, easy code, code and custom name; a
                // hit on any one of them is enough.
                query.WhereAnd(s => s.WEx_Like(s.DiagName, likeStr) || s.WEx_Like(s.EasyCode, likeStr) || s.WEx_Like(s.DiagNo, likeStr) || s.WEx_Like(s.DiagNameCust, likeStr));
            }
            if (arg.Category.HasValue) query.WhereAnd(s => s.Category == arg.Category.Value);
            // The most used diagnoses first.
            query.OrderBy(s => s.UseCount, EmQueryOrder.Desc).OrderBy(s => s.DiagNo);
        }

        protected override ApiResult<string> VerifyModel(Dict_Diag model, bool isAdd)
        {
            if (model.DiagNo.IsEmpty()) return RetErr<string>(nameof(model.DiagNo), "诊断编码不能为空");
            if (model.DiagName.IsEmpty()) return RetErr<string>(nameof(model.DiagName), "诊断名称不能为空");
            // Codes are unique only within a category, so the same DiagNo may exist in two
            // categories. The row's own Id is left out so an edit does not clash with itself.
            if (DB.QueryExist<Dict_Diag>(s => s.Category == model.Category && s.DiagNo == model.DiagNo && s.Id != model.Id)) return RetErr<string>(nameof(model.DiagNo), "诊断编码已存在");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
