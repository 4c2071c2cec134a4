/*
 * Filters and validates area dictionary records on top of a generic CRUD base. SetQuery turns the
 * search argument into optional AND-ed conditions ordered by area code. VerifyModel checks a
 * record before it is saved and returns either an error keyed by field name or the area code on
 * success.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.ORM;
using EvtaVia.ORM.Cores;
using System.Linq;
using static His.Com.Sys.DictArea;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    public class DictAreaBLL : BLLCrudBase<ArgSearch, Dict_Area>
    {
        protected override void SetQuery(QueryCondition<Dict_Area> query, ArgSearch arg)
        {
            if (arg.PCode.IsNotEmpty()) query.WhereAnd(s => s.PCode == arg.PCode);
            // A null or empty level array adds no filter; otherwise a record matches if its level
            // is any of the listed ones.
            if (arg.AreaLevel?.Length > 0) query.WhereAnd(s => arg.AreaLevel.Contains(s.AreaLevel));
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                // One match among code, name or the AreaNamePY column is enough.
                query.WhereAnd(s => s.WEx_Like(s.AreaCode, likeStr) || s.WEx_Like(s.AreaName, likeStr) || s.WEx_Like(s.AreaNamePY, likeStr));
            }
            query.OrderBy(s => s.AreaCode);
        }

        protected override ApiResult<string> VerifyModel(Dict_Area model, bool isAdd)
        {
            if (model.AreaLevel <= 0) { return RetErr<string>("AreaLevel", "区域级别不能为0"); }
            if (model.AreaCode.IsEmpty()) { return RetErr<string>("AreaCode", "区域编码不能为空"); }
            if (model.AreaName.IsEmpty()) { return RetErr<string>("AreaName", "区域名称不能为空"); }
            if (isAdd)
            {
                if (DB.QueryExist<Dict_Area>(s => s.AreaCode == model.AreaCode)) { return RetErr<string>("AreaCode", "区域编码已存在"); }
            }
            // Name uniqueness is checked on both add and edit, excluding the record's own code, so
            // keeping the same name passes.
            if (DB.QueryExist<Dict_Area>(s => s.AreaName == model.AreaName && s.AreaCode != model.AreaCode)) { return RetErr<string>("AreaName", "区域名称已存在"); }
            return RetOK(model.AreaCode, "保存成功");
        }
    }
}
