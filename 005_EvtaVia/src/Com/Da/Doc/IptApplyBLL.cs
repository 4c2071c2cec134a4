/*
 * Handles inpatient admission applications and the diagnoses attached to them, and also reads a
 * registration's outpatient diagnoses. Add runs VerifyModel itself to stamp the new Id, number and
 * status. It then links every carried diagnosis to that Id through NewDiag and writes the
 * application and its diagnoses in one transaction. Diagnoses can also be added, edited and
 * removed one at a time; they belong to an application only through ApplyId. Deletion is refused
 * once the patient is 已入院, and otherwise removes the diagnoses before the application.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.Ipt;
using His.DBModel;
using static His.Com.Doc.IptApply;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 住院申请（入院证）和它的门诊、入院诊断
    /// </summary>
    public class IptApplyBLL : BLLCrudBase<ArgSearch, Ipt_Apply>
    {
        protected override void SetQuery(QueryCondition<Ipt_Apply> query, ArgSearch arg)
        {
            // DateTime.MinValue marks an unset bound, so StartDate and EndDate each filter only
            // when given, and both bounds on AddTime are inclusive.
            if (arg.StartDate > System.DateTime.MinValue) query.WhereAnd(s => s.AddTime >= arg.StartDate);
            if (arg.EndDate > System.DateTime.MinValue) query.WhereAnd(s => s.AddTime <= arg.EndDate);
            if (arg.ApplyStatus.HasValue) query.WhereAnd(s => s.ApplyStatus == arg.ApplyStatus.Value);
            if (arg.DeptId.IsNotEmpty()) query.WhereAnd(s => s.DeptId == arg.DeptId);
            // The like value is copied to a local so the expression captures a plain string; it
            // matches the patient name, the ID number or the application number.
            if (arg.SearchVal.IsNotEmpty()) { var like = arg.SearchValLike; query.WhereAnd(s => s.WEx_Like(s.PatName, like) || s.WEx_Like(s.IDNo, like) || s.WEx_Like(s.ApplyNo, like)); }
            // Results come newest first by AddTime.
            query.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
        }

        protected override ApiResult<string> VerifyModel(Ipt_Apply model, bool isAdd)
        {
            if (model.PatName.IsEmpty()) return RetErr<string>(nameof(model.PatName), "患者姓名不能为空");
            if (model.DeptId.IsEmpty()) return RetErr<string>(nameof(model.DeptId), "入院科室不能为空");
            // The edit stamp is set on adds as well as on edits.
            model.LastTime = GetNowTime();
            model.LastUserId = CurrUserId;
            if (!isAdd) return RetOK(string.Empty, "保存成功");
            var now = GetNowTime();
            model.Id = NewId();
            if (model.HosId.IsEmpty()) model.HosId = HosId ?? CurrUser?.OrgId;
            // ApplyNo is the add time to the millisecond written as 17 digits, so two applications
            // added in the same millisecond get the same number.
            model.ApplyNo = now.ToString("yyyyMMddHHmmssfff");
            model.ApplySource = (int)EmIptApplySource.医生申请;
            model.ApplySourceName = EmIptApplySource.医生申请.ToString();
            model.ApplyStatus = (int)EmIptApplyStatus.待入院;
            model.ApplyStatusName = EmIptApplyStatus.待入院.ToString();
            // The doctor defaults to the current user only when DocId is empty, and then a DocName
            // that was sent is replaced too.
            if (model.DocId.IsEmpty()) { model.DocId = CurrUserId; model.DocName = CurrUserName; }
            model.AddUserName = CurrUserName;
            model.AddDeptId = CurrDeptId;
            model.AddDeptName = CurrDeptName;
            model.IsValid = true;
            model.AddTime = now;
            model.AddUserId = CurrUserId;
            model.AddHost = LoginHost;
            return RetOK(model.Id, "申请成功");
        }

        /// <summary>
        /// The application goes in with the diagnoses it carries (ApplyDiags).
        /// </summary>
        public override ApiResult<string> Add(Ipt_Apply model)
        {
            // VerifyModel runs first because it sets model.Id, which NewDiag copies into each
            // diagnosis' ApplyId; a refusal returns before anything is written.
            var ret = VerifyModel(model, true);
            if (!ret) return ret;
            // A null ApplyDiags counts as none, so an application can be added without diagnoses.
            var diags = model.ApplyDiags ?? new System.Collections.Generic.List<Ipt_ApplyDiag>();
            foreach (var d in diags) NewDiag(d, model.Id);
            // The application and its diagnoses commit together; any exception rolls both back and
            // is rethrown to the caller.
            DB.TransStart();
            try
            {
                DB.Insert(model);
                DB.InsertBulk(diags);
                DB.TransCommit();
            }
            catch
            {
                DB.TransRollback();
                throw;
            }
            return ret;
        }

        public override ApiResult Del(Ipt_Apply model)
        {
            // Only the 已入院 status blocks deletion; any other status lets it go ahead.
            if (DB.QueryExist<Ipt_Apply>(s => s.Id == model.Id && s.ApplyStatus == (int)EmIptApplyStatus.已入院)) return RetErr("已经入院，不能删除");
            // Diagnoses hang on ApplyId, so they are removed before the application itself.
            DB.Delete<Ipt_ApplyDiag>(s => s.ApplyId == model.Id);
            return base.Del(model);
        }

        /// <summary>
        /// Always gives the diagnosis a new Id, even one that arrived with an Id, and ties it to
        /// applyId.
        /// </summary>
        void NewDiag(Ipt_ApplyDiag d, string applyId)
        {
            d.Id = NewId();
            d.ApplyId = applyId;
            if (d.HosId.IsEmpty()) d.HosId = HosId ?? CurrUser?.OrgId;
            // DiagNameCust takes the standard name when it is blank.
            if (d.DiagNameCust.IsEmpty()) d.DiagNameCust = d.DiagName;
            // The doctor and department default to the current user's as one set, and only when
            // DiagDocId is empty.
            if (d.DiagDocId.IsEmpty()) { d.DiagDocId = CurrUserId; d.DiagDocName = CurrUserName; d.DiagDeptId = CurrDeptId; d.DiagDeptName = CurrDeptName; }
            d.AddTime = GetNowTime();
            d.AddUserId = CurrUserId;
            d.AddHost = LoginHost;
        }

        /// <summary>
        /// The outpatient diagnoses of a registration.
        /// </summary>
        public ApiResultList<Doc_Opt_Diag> GetOptDiags(ArgId arg)
        {
            // All rows of the registration are loaded, then sorted by SortNo in memory.
            var list = DB.Query<Doc_Opt_Diag>(s => s.RegId == arg.Id).ToList().OrderBy(s => s.SortNo).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResultList<Ipt_ApplyDiag> GetApplyDiags(ArgId arg)
        {
            // Rows are grouped by DiagType and then ordered by SortNo within each type, in memory.
            var list = DB.Query<Ipt_ApplyDiag>(s => s.ApplyId == arg.Id).ToList().OrderBy(s => s.DiagType).ThenBy(s => s.SortNo).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult<string> AddDiag(Ipt_ApplyDiag model)
        {
            if (model.DiagName.IsEmpty()) return RetErr<string>(nameof(model.DiagName), "诊断名称不能为空");
            // A diagnosis must point at an existing application, and NewDiag keeps that same
            // ApplyId.
            if (!DB.QueryExist<Ipt_Apply>(s => s.Id == model.ApplyId)) return RetErr<string>(nameof(model.ApplyId), "住院申请不存在");
            NewDiag(model, model.ApplyId);
            DB.Insert(model);
            return RetOK(model.Id, "新增成功");
        }

        public ApiResult<string> EditDiag(Ipt_ApplyDiag model)
        {
            if (model.DiagName.IsEmpty()) return RetErr<string>(nameof(model.DiagName), "诊断名称不能为空");
            model.LastTime = GetNowTime();
            model.LastUserId = CurrUserId;
            // A row count other than 1, meaning no such Id, is reported as a missing diagnosis.
            return DB.Update(model).RowCount == 1 ? RetOK(string.Empty, "修改成功") : RetErr<string>("诊断不存在");
        }

        public ApiResult DelDiag(ArgId arg)
        {
            return DB.Delete<Ipt_ApplyDiag>(s => s.Id == arg.Id).RowCount == 1 ? RetOK("移除成功") : RetErr("移除失败");
        }
    }
}
