/*
 * Lists and saves work time periods. The list is filtered by a fuzzy match on the period name and
 * sorted by SortNo. A period needs a name to be saved.
 */
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>上班时段</summary>
    public class RegWorkTimeBLL : BLLCrudBase<Chr_RegWorkTime>
    {
        protected override void SetQuery(QueryCondition<Chr_RegWorkTime> query, ArgPageData arg)
        {
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.TimeName, arg.SearchValLike));
            query.OrderBy(s => s.SortNo);
        }

        protected override ApiResult<string> VerifyModel(Chr_RegWorkTime model, bool isAdd)
        {
            if (model.TimeName.IsEmpty()) return RetErr<string>(nameof(model.TimeName), "时段名称不能为空");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
