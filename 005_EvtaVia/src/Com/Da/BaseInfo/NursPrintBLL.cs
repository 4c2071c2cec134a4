/*
 * Lists and validates nursing document print entries through the CRUD base. SetQuery filters by
 * name, validity and print type, and VerifyModel requires a print name before a save.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>护理文书打印</summary>
    public class NursPrintBLL : BLLCrudBase<NursPrint.ArgSearch, Com_NursPrint>
    {
        protected override void SetQuery(QueryCondition<Com_NursPrint> query, NursPrint.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.PrintName, likeStr));
            }
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid == true);
            // PrintType filters only when it is given; a null value lists all types. Results are
            // ordered by SortNo.
            if (arg.PrintType.HasValue) query.WhereAnd(s => s.PrintType == arg.PrintType.Value);
            query.OrderBy(s => s.SortNo);
        }

        protected override ApiResult<string> VerifyModel(Com_NursPrint model, bool isAdd)
        {
            if (model.PrintName.IsEmpty()) return RetErr<string>(nameof(model.PrintName), "打印名称不能为空");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
