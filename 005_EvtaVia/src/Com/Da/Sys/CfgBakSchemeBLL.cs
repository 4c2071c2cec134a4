/*
 * Lists and checks database backup schemes for the shared CRUD base. SetQuery filters by database
 * name or backup path and sorts by database name, and VerifyModel requires both fields before
 * saving.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>数据库备份方案</summary>
    public class CfgBakSchemeBLL : BLLCrudBase<Cfg_BakScheme>
    {
        protected override void SetQuery(QueryCondition<Cfg_BakScheme> query, ArgPageData arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.DBName, likeStr) || s.WEx_Like(s.BakPath, likeStr));
            }
            query.OrderBy(s => s.DBName);
        }

        protected override ApiResult<string> VerifyModel(Cfg_BakScheme model, bool isAdd)
        {
            if (model.DBName.IsEmpty()) return RetErr<string>(nameof(model.DBName), "数据库名不能为空");
            if (model.BakPath.IsEmpty()) return RetErr<string>(nameof(model.BakPath), "备份路径不能为空");
            // A new scheme gets a fresh Id, which is returned as the result data; an edit returns
            // an empty string.
            if (isAdd)
            {
                model.Id = NewId();
                return RetOK(model.Id, "新增成功");
            }
            return RetOK(string.Empty, "保存成功");
        }
    }
}
