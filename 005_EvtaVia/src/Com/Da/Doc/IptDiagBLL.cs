/*
 * Keeps the inpatient diagnoses of one admission. The list is always filtered by IptMainId and
 * sorted by diagnosis type and then SortNo. VerifyModel defaults the custom name and stamps the
 * add or edit audit fields, and SetSortNo renumbers a single row.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.DBModel;
using static His.Com.Doc.IptDiag;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 住院诊断
    /// </summary>
    public class IptDiagBLL : BLLCrudBase<ArgSearch, Ipt_Diag>
    {
        protected override void SetQuery(QueryCondition<Ipt_Diag> query, ArgSearch arg)
        {
            // The admission filter is applied on every call, so there is no listing across
            // admissions.
            query.WhereAnd(s => s.IptMainId == arg.IptMainId);
            query.OrderBy(s => s.DiagType).OrderBy(s => s.SortNo);
        }

        protected override ApiResult<string> VerifyModel(Ipt_Diag model, bool isAdd)
        {
            if (model.DiagName.IsEmpty()) return RetErr<string>(nameof(model.DiagName), "诊断名称不能为空");
            // The custom name falls back to the standard name on both add and edit.
            if (model.DiagNameCust.IsEmpty()) model.DiagNameCust = model.DiagName;
            model.LastTime = GetNowTime();
            model.LastUserId = CurrUserId;
            if (!isAdd) return RetOK(string.Empty, "保存成功");
            // The admission is required only on add; an edit keeps whatever IptMainId the row
            // already has.
            if (model.IptMainId.IsEmpty()) return RetErr<string>(nameof(model.IptMainId), "住院记录为空");
            model.Id = NewId();
            if (model.HosId.IsEmpty()) model.HosId = HosId ?? CurrUser?.OrgId;
            model.IsValid = true;
            model.AddTime = GetNowTime();
            model.AddUserId = CurrUserId;
            model.AddHost = LoginHost;
            return RetOK(model.Id, "新增成功");
        }

        public ApiResult SetSortNo(ArgSetSortNo arg)
        {
            // Only Id and SortNo are set on the entity passed to Update, and one affected row
            // means success.
            var n = DB.Update(new Ipt_Diag { Id = arg.Id, SortNo = arg.SortNo }).RowCount;
            return n == 1 ? RetOK($"设置序号成功，{arg.SortNo}") : RetErr("设置序号失败");
        }
    }
}
