/*
 * Binds the item-set base to the make-fee tables and adds its list search and its save check.
 */
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;
using static His.Com.Charge.MakeFee;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>
    /// 手工记账: named sets of items charged together (VChr_MakeFee sums their Amount).
    /// </summary>
    public class MakeFeeBLL : ItemSetBLL<ArgSearch, Chr_MakeFee, VChr_MakeFee, Chr_MakeFee_Detail, VChr_MakeFee_Detail>
    {
        /// <summary>
        /// SearchVal matches MakeName through WEx_Like with SearchValLike; results always sort by
        /// SortNo.
        /// </summary>
        protected override void SetQuery(QueryCondition<VChr_MakeFee> query, ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.MakeName, arg.SearchValLike));
            query.OrderBy(s => s.SortNo);
        }

        /// <summary>
        /// A blank name is refused with the field's name so the screen can mark it; otherwise the
        /// base save check decides.
        /// </summary>
        protected override ApiResult<string> VerifyModel(Chr_MakeFee model, bool isAdd)
        {
            if (model.MakeName.IsEmpty()) return RetErr<string>(nameof(model.MakeName), "名称不能为空");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
