/*
 * Lists and validates Sys_RoleUrl rules for a single role. Listing is always restricted to the
 * role given as MainId, with optional LIKE search on MatchValue or IPStrs. Validation requires a
 * role, a non-zero MatchMode and a MatchValue, plus IPStrs when IP limiting is on.
 */
using System.Linq.Expressions;
using EvtaVia.ORM.Entitys;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using static EvtaVia.LogHelper;
using EvtaVia.Tools;
using EvtaVia.ORM.Cores;
using His.DBModel;
using His.Com;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>角色数据访问</summary>
    public class RoleUrlBLL : BLLCrudBase<ArgMainPageData, Sys_RoleUrl>
    {
        protected override void SetQuery(QueryCondition<Sys_RoleUrl> query, ArgMainPageData arg)
        {
            // The role filter is always applied, so a listing returns only rules belonging to
            // arg.MainId.
            query.WhereAnd(s => s.RoleId == arg.MainId);

            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s =>
                    s.WEx_Like(s.MatchValue, likeStr) ||
                    s.WEx_Like(s.IPStrs, likeStr)
                );
            }
        }

        protected override ApiResult<string> VerifyModel(Sys_RoleUrl model, bool isAdd)
        {
            if (model.RoleId.IsEmpty())
            {
                return RetErr<string>("RoleId", message: "角色不能为空");
            }
            
            // A MatchMode of 0 is rejected, so a mode must be set explicitly.
            if (model.MatchMode == 0)
            {
                return RetErr<string>("MatchMode", message: "匹配模式错误");
            }

            if (model.MatchValue.IsEmpty())
            {
                return RetErr<string>("MatchValue", message: "匹配值不能为空");
            }

            // IPStrs is required only when IsLimitIP is true. Otherwise it may be empty.
            if (model.IsLimitIP && model.IPStrs.IsEmpty())
            {
                return RetErr<string>("IPStrs", "IP匹配值不能为空");
            }

            if (isAdd)
            {
                model.Id = NewId();
                return RetOK(model.Id, "新增成功");
            }

            return RetOK("", "更新成功");
        }
    }
}
