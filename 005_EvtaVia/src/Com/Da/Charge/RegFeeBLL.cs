using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>
    /// 挂号级别 and the items of its fee (VChr_RegFee sums them: Amount, and MRBookAmount of the
    /// medical record book items).
    /// </summary>
    public class RegFeeBLL : ItemSetBLL<ArgPageData, Chr_RegFee, VChr_RegFee, Chr_RegFee_Detail, VChr_RegFee_Detail>
    {
        protected override void SetQuery(QueryCondition<VChr_RegFee> query, ArgPageData arg)
        {
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.LeveName, arg.SearchValLike));
            query.OrderBy(s => s.SortNo);
        }

        protected override ApiResult<string> VerifyModel(Chr_RegFee model, bool isAdd)
        {
            if (model.LeveName.IsEmpty()) return RetErr<string>(nameof(model.LeveName), "级别名称不能为空");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
