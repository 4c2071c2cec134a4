/*
 * Lists and validates card types through the CRUD base. A type's Deposit and TypeName are read by
 * SaveNew when a card is made.
 */
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>就诊卡类型</summary>
    public class CardTypeBLL : BLLCrudBase<Chr_CardType>
    {
        protected override void SetQuery(QueryCondition<Chr_CardType> query, ArgPageData arg)
        {
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid);
            // Only the type name is searched, and results follow SortNo.
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.TypeName, arg.SearchValLike));
            query.OrderBy(s => s.SortNo);
        }

        protected override ApiResult<string> VerifyModel(Chr_CardType model, bool isAdd)
        {
            if (model.TypeName.IsEmpty()) return RetErr<string>(nameof(model.TypeName), "类型名称不能为空");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
