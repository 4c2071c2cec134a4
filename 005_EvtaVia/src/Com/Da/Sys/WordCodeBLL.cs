/*
 * Supplies the search filter and the save checks that the base CRUD flow uses for Dict_WordCode,
 * whose rows hold one character with its WordPY and WordWB codes.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Cores;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>
    /// 缩写拼音 BLL
    /// </summary>
    public class WordCodeBLL : BLLCrudBase<Dict_WordCode>
    {
        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="query"></param>
        /// <param name="arg"></param>
        protected override void SetQuery(QueryCondition<Dict_WordCode> query, EvtaVia.ArgPageData arg)
        {
            if (!arg.SearchVal.IsEmpty())
            {
                // Search is exact equality against the character or either code, not a like match.
                query.WhereAnd(s => s.WordName == arg.SearchVal ||
                                    s.WordPY == arg.SearchVal ||
                                    s.WordWB == arg.SearchVal);

            }
        }

        /// <summary>
        /// 验证实体
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        protected override ApiResult<string> VerifyModel(Dict_WordCode model, bool isAdd)
        {
            // Checks run in order: the character must be non-empty, exactly one character long,
            // and on add must not already exist.
            if (model.WordName.IsEmpty())
                return RetErr<string>("WordName", "字不能为空");
            if (model.WordName.Length != 1)
                return RetErr<string>("WordName", "长度必须为1");
            if (isAdd && DB.QueryExist<Dict_WordCode>(s => s.WordName == model.WordName))
            {
                return RetErr<string>("WordName", "该字已经存在");
            }

            // Edits skip the duplicate check, and WordName's changed state is cleared before
            // success is returned.
            if (!isAdd)
                model.ClearChangedState(nameof(model.WordName));
            return RetOK<string>("", "保存成功");
        }
    }
}
