/*
 * Lists and saves settlement types, filtered by validity, code and the outpatient and inpatient
 * marks, then sorted by SortNo. SaveAdd picks its default type from the valid outpatient ones. The
 * SettleTypeId code must be unique.
 */
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;
using static His.Com.Charge.SettleType;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>结算类型（自费、医保...）</summary>
    public class SettleTypeBLL : BLLCrudBase<ArgSearch, Chr_SettleType>
    {
        protected override void SetQuery(QueryCondition<Chr_SettleType> query, ArgSearch arg)
        {
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid);
            // SettleTypeId is an exact match on the code, not on the row Id.
            if (arg.SettleTypeId.IsNotEmpty()) query.WhereAnd(s => s.SettleTypeId == arg.SettleTypeId);
            if (arg.OptMark.HasValue) query.WhereAnd(s => s.OptMark == arg.OptMark.Value);
            if (arg.IptMark.HasValue) query.WhereAnd(s => s.IptMark == arg.IptMark.Value);
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.SettleTypeName, arg.SearchValLike));
            query.OrderBy(s => s.SortNo);
        }

        protected override ApiResult<string> VerifyModel(Chr_SettleType model, bool isAdd)
        {
            if (model.SettleTypeId.IsEmpty()) return RetErr<string>(nameof(model.SettleTypeId), "结算类型编码不能为空");
            if (model.SettleTypeName.IsEmpty()) return RetErr<string>(nameof(model.SettleTypeName), "结算类型名称不能为空");
            // The row being edited is excluded by Id, so keeping its own code passes the check.
            if (DB.QueryExist<Chr_SettleType>(s => s.SettleTypeId == model.SettleTypeId && s.Id != model.Id)) return RetErr<string>(nameof(model.SettleTypeId), "结算类型编码重复");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
