/*
 * Lists and validates organization records through the CRUD base. Searches match name, easy code
 * or code, and a save needs a code and a name, with a code that no other row holds.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>机构</summary>
    public class OrgBLL : BLLCrudBase<OrgInfo.ArgSearch, Com_Org>
    {
        protected override void SetQuery(QueryCondition<Com_Org> query, OrgInfo.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.OrgName, likeStr) || s.WEx_Like(s.EasyCode, likeStr) || s.WEx_Like(s.OrgCode, likeStr));
            }
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid == true);
            query.OrderBy(s => s.OrgCode);
        }

        protected override ApiResult<string> VerifyModel(Com_Org model, bool isAdd)
        {
            if (model.OrgCode.IsEmpty()) return RetErr<string>(nameof(model.OrgCode), "机构编码不能为空");
            if (model.OrgName.IsEmpty()) return RetErr<string>(nameof(model.OrgName), "机构名称不能为空");
            // Excluding the model's own Id lets an update keep its current code, while a second
            // row with the same code is refused.
            if (DB.QueryExist<Com_Org>(s => s.OrgCode == model.OrgCode && s.Id != model.Id)) return RetErr<string>(nameof(model.OrgCode), "机构编码已存在");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
