/*
 * Lists and validates suppliers through the CRUD base. Searches match name or easy code, each of
 * the three nullable flags filters only when it is set, and a save needs a name that no other
 * supplier has.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>供应商</summary>
    public class SupplierBLL : BLLCrudBase<Supplier.ArgSearch, Com_Supplier>
    {
        protected override void SetQuery(QueryCondition<Com_Supplier> query, Supplier.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.SupplierName, likeStr) || s.WEx_Like(s.EasyCode, likeStr));
            }
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid == true);
            // The flags are independent: IsDrug true with IsHerb unset lists drug suppliers
            // whatever their herb flag is.
            if (arg.IsDrug.HasValue) query.WhereAnd(s => s.IsDrug == arg.IsDrug.Value);
            if (arg.IsMaterial.HasValue) query.WhereAnd(s => s.IsMaterial == arg.IsMaterial.Value);
            if (arg.IsHerb.HasValue) query.WhereAnd(s => s.IsHerb == arg.IsHerb.Value);
            query.OrderBy(s => s.EasyCode);
        }

        protected override ApiResult<string> VerifyModel(Com_Supplier model, bool isAdd)
        {
            if (model.SupplierName.IsEmpty()) return RetErr<string>(nameof(model.SupplierName), "供应商名称不能为空");
            // The name is compared against every other row, including invalid ones, because this
            // query has no IsValid condition.
            if (DB.QueryExist<Com_Supplier>(s => s.SupplierName == model.SupplierName && s.Id != model.Id)) return RetErr<string>(nameof(model.SupplierName), "供应商名称已存在");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
