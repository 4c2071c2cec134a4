/*
 * Lists and saves pay types, filtered by validity, the outpatient and inpatient marks, and the
 * deposit, read-only and NoRemove flags, then sorted by SortNo. The pay code must be unique among
 * all rows.
 */
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;
using static His.Com.Charge.SettlePay;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>支付方式（ActionBefore 是客户端的支付类名，空为现金）</summary>
    public class SettlePayBLL : BLLCrudBase<ArgSearch, Chr_SettlePay>
    {
        protected override void SetQuery(QueryCondition<Chr_SettlePay> query, ArgSearch arg)
        {
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid);
            if (arg.OptMark.HasValue) query.WhereAnd(s => s.OptMark == arg.OptMark.Value);
            if (arg.IptMark.HasValue) query.WhereAnd(s => s.IptMark == arg.IptMark.Value);
            if (arg.IsDeposit.HasValue) query.WhereAnd(s => s.IsDeposit == arg.IsDeposit.Value);
            if (arg.IsReadOnly.HasValue) query.WhereAnd(s => s.IsReadOnly == arg.IsReadOnly.Value);
            if (arg.NoRemove.HasValue) query.WhereAnd(s => s.NoRemove == arg.NoRemove.Value);
            // PayCode leaves out the pay type with that code instead of selecting it.
            if (arg.PayCode.IsNotEmpty()) query.WhereAnd(s => s.PayCode != arg.PayCode);
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.PayName, arg.SearchValLike));
            query.OrderBy(s => s.SortNo);
        }

        protected override ApiResult<string> VerifyModel(Chr_SettlePay model, bool isAdd)
        {
            if (model.PayCode.IsEmpty()) return RetErr<string>(nameof(model.PayCode), "支付编码不能为空");
            if (model.PayName.IsEmpty()) return RetErr<string>(nameof(model.PayName), "支付名称不能为空");
            // The other row must have a different Id, so saving an existing pay type without
            // changing its code does not count as a duplicate.
            if (DB.QueryExist<Chr_SettlePay>(s => s.PayCode == model.PayCode && s.Id != model.Id)) return RetErr<string>(nameof(model.PayCode), "支付编码重复");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
