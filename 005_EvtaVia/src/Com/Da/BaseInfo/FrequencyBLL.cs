/*
 * Lists and checks frequency dictionary rows: SetQuery narrows a page by search text over
 * FrequencyCode, FrequencyName and FrequencyPY, hides disabled rows unless asked, and sorts it;
 * VerifyModel requires a code and name and a unique code before RetSaveOK stamps the row.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>频次</summary>
    public class FrequencyBLL : BLLCrudBase<Dict_Frequency>
    {
        protected override void SetQuery(QueryCondition<Dict_Frequency> query, ArgPageData arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.FrequencyCode, likeStr) || s.WEx_Like(s.FrequencyName, likeStr) || s.WEx_Like(s.FrequencyPY, likeStr));
            }
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsEnable == true);
            // Rows with equal SortNo fall back to code order.
            query.OrderBy(s => s.SortNo).OrderBy(s => s.FrequencyCode);
        }

        protected override ApiResult<string> VerifyModel(Dict_Frequency model, bool isAdd)
        {
            if (model.FrequencyCode.IsEmpty()) return RetErr<string>(nameof(model.FrequencyCode), "频次代码不能为空");
            if (model.FrequencyName.IsEmpty()) return RetErr<string>(nameof(model.FrequencyName), "频次名称不能为空");
            // Leaving out the row's own Id lets an edit keep its unchanged code.
            if (DB.QueryExist<Dict_Frequency>(s => s.FrequencyCode == model.FrequencyCode && s.Id != model.Id)) return RetErr<string>(nameof(model.FrequencyCode), "频次代码已存在");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
