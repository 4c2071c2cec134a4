/*
 * Searches and checks fee types. SetQuery always restricts the list to one Classify and adds
 * optional text, validity and usage-flag filters. VerifyModel checks the code and name and keeps
 * codes unique within a Classify.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>费用类别</summary>
    public class MedFeeTypeBLL : BLLCrudBase<MedFeeType.SearchArg, Med_FeeType>
    {
        protected override void SetQuery(QueryCondition<Med_FeeType> query, MedFeeType.SearchArg arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.FeeName, likeStr) || s.WEx_Like(s.EasyCode, likeStr) || s.WEx_Like(s.FeeNo, likeStr));
            }
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid == true);
            // Unlike the other filters, Classify is always applied, so each list shows a single
            // classification. MedDrugBLL's import likewise reads only Classify 0.
            query.WhereAnd(s => s.Classify == arg.Classify);
            // Each nullable flag filters only when it has a value; null leaves that flag open.
            if (arg.IsMedItem.HasValue) query.WhereAnd(s => s.IsMedItem == arg.IsMedItem.Value);
            if (arg.IsDrugWest.HasValue) query.WhereAnd(s => s.IsDrugWest == arg.IsDrugWest.Value);
            if (arg.IsDrugCN.HasValue) query.WhereAnd(s => s.IsDrugCN == arg.IsDrugCN.Value);
            if (arg.IsMaterial.HasValue) query.WhereAnd(s => s.IsMaterial == arg.IsMaterial.Value);
            if (arg.IsOutpatient.HasValue) query.WhereAnd(s => s.IsOutpatient == arg.IsOutpatient.Value);
            if (arg.IsInpatient.HasValue) query.WhereAnd(s => s.IsInpatient == arg.IsInpatient.Value);
            query.OrderBy(s => s.SortNo).OrderBy(s => s.FeeNo);
        }

        protected override ApiResult<string> VerifyModel(Med_FeeType model, bool isAdd)
        {
            if (model.FeeNo.IsEmpty()) return RetErr<string>(nameof(model.FeeNo), "费用编码不能为空");
            if (model.FeeName.IsEmpty()) return RetErr<string>(nameof(model.FeeName), "费用名称不能为空");
            // The same FeeNo may be reused in another Classify. The row's own Id is left out so an
            // edit passes.
            if (DB.QueryExist<Med_FeeType>(s => s.Classify == model.Classify && s.FeeNo == model.FeeNo && s.Id != model.Id)) return RetErr<string>(nameof(model.FeeNo), "费用编码已存在");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
