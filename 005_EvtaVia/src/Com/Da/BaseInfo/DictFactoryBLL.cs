/*
 * Searches and checks the manufacturer dictionary. SetQuery applies text, validity and usage-flag
 * filters and sorts by easy code, and VerifyModel checks the name before saving.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>生产厂家</summary>
    public class DictFactoryBLL : BLLCrudBase<DictFactory.ArgSearch, Dict_Factory>
    {
        protected override void SetQuery(QueryCondition<Dict_Factory> query, DictFactory.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.FactoryName, likeStr) || s.WEx_Like(s.EasyCode, likeStr));
            }
            // Invalid manufacturers are hidden unless the caller asks for them.
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid == true);
            // Each usage flag filters only when it has a value. Null leaves that flag open, so
            // rows with true and false both show.
            if (arg.IsDrug.HasValue) query.WhereAnd(s => s.IsDrug == arg.IsDrug.Value);
            if (arg.IsDrugHerb.HasValue) query.WhereAnd(s => s.IsDrugHerb == arg.IsDrugHerb.Value);
            if (arg.IsMaterial.HasValue) query.WhereAnd(s => s.IsMaterial == arg.IsMaterial.Value);
            query.OrderBy(s => s.EasyCode);
        }

        protected override ApiResult<string> VerifyModel(Dict_Factory model, bool isAdd)
        {
            if (model.FactoryName.IsEmpty()) return RetErr<string>(nameof(model.FactoryName), "厂家名称不能为空");
            // Names must be unique across all rows except this one. MedDrugBLL's western-drug
            // import looks manufacturers up by this name.
            if (DB.QueryExist<Dict_Factory>(s => s.FactoryName == model.FactoryName && s.Id != model.Id)) return RetErr<string>(nameof(model.FactoryName), "厂家名称已存在");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
