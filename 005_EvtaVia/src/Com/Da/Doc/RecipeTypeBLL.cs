/*
 * CRUD for recipe types. The base class runs SetQuery for searches and VerifyModel before each
 * save, which rejects an empty or duplicate name and gives a new record its id and hospital.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;
using static His.Com.Doc.RecipeType;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 处方类型
    /// </summary>
    public class RecipeTypeBLL : BLLCrudBase<ArgSearch, Doc_RecipeType>
    {
        protected override void SetQuery(QueryCondition<Doc_RecipeType> query, ArgSearch arg)
        {
            // An OrderType of 0 or less means no filter on order type.
            if (arg.OrderType > 0) query.WhereAnd(s => s.OrderType == arg.OrderType);
            if (arg.SearchVal.IsNotEmpty()) { var like = arg.SearchValLike; query.WhereAnd(s => s.WEx_Like(s.TypeName, like)); }
            query.OrderBy(s => s.OrderType).OrderBy(s => s.TypeLevel);
        }

        protected override ApiResult<string> VerifyModel(Doc_RecipeType model, bool isAdd)
        {
            if (model.TypeName.IsEmpty()) return RetErr<string>(nameof(model.TypeName), "类型名称不能为空");
            // Names must be unique within one OrderType; the Id test lets an edited record keep
            // its own name.
            if (DB.QueryExist<Doc_RecipeType>(s => s.TypeName == model.TypeName && s.OrderType == model.OrderType && s.Id != model.Id)) return RetErr<string>(nameof(model.TypeName), "类型名称重复");
            if (!isAdd) return RetOK(string.Empty, "保存成功");
            model.Id = NewId();
            // A new record without HosId takes the current HosId, or else the user's OrgId.
            if (model.HosId.IsEmpty()) model.HosId = HosId ?? CurrUser?.OrgId;
            return RetOK(model.Id, "新增成功");
        }
    }
}
