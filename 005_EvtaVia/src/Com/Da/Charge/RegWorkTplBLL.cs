/*
 * Lists and saves shift templates, which BatchAdd copies into shifts. The list is searched by name
 * or TplNamePY and sorted by start time.
 */
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>排班模板：时段与号源数量</summary>
    public class RegWorkTplBLL : BLLCrudBase<Chr_RegWorkTpl>
    {
        protected override void SetQuery(QueryCondition<Chr_RegWorkTpl> query, ArgPageData arg)
        {
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.TplName, arg.SearchValLike) || s.WEx_Like(s.TplNamePY, arg.SearchValLike));
            query.OrderBy(s => s.StartTime);
        }

        protected override ApiResult<string> VerifyModel(Chr_RegWorkTpl model, bool isAdd)
        {
            if (model.TplName.IsEmpty()) return RetErr<string>(nameof(model.TplName), "模板名称不能为空");
            // A template must end strictly after it starts, so a zero-length period is refused
            // too.
            if (model.EndTime <= model.StartTime) return RetErr<string>(nameof(model.EndTime), "结束时间必须大于开始时间");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
