/*
 * Maintains the doctor's common diagnoses and serves the diagnosis picker. VerifyModel sets the
 * display name of the use scene, and on add stamps a new row with the hospital, department, user
 * and time. GetDiag reads from the general diagnosis dictionary (Dict_Diag), or from the saved
 * common diagnoses narrowed to one scene; for the personal and department scenes it narrows
 * further to the current user or department. Both sources use the same category, category group
 * and text filters.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.BaseInfo;
using His.DBModel;
using static His.Com.Doc.DocDiag;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 医生诊断：个人、科室、全院常用诊断（Doc_DiagDict），和诊断字典一起检索
    /// </summary>
    public class DocDiagBLL : BLLCrudBase<ArgSearch, Doc_DiagDict>
    {
        protected override void SetQuery(QueryCondition<Doc_DiagDict> query, ArgSearch arg)
        {
            if (arg.Category > 0) query.WhereAnd(s => s.Category == arg.Category.Value);
            // The search matches the diagnosis name, its DiagNo or its EasyCode.
            if (arg.SearchVal.IsNotEmpty()) { var like = arg.SearchValLike; query.WhereAnd(s => s.WEx_Like(s.DiagName, like) || s.WEx_Like(s.DiagNo, like) || s.WEx_Like(s.EasyCode, like)); }
            query.OrderBy(s => s.SortNo).OrderBy(s => s.DiagNo);
        }

        protected override ApiResult<string> VerifyModel(Doc_DiagDict model, bool isAdd)
        {
            if (model.DiagName.IsEmpty()) return RetErr<string>(nameof(model.DiagName), "诊断名称不能为空");
            // UseSceneName is the enum member name of UseScene; a scene of 0 leaves the name
            // unchanged.
            if (model.UseScene > 0) model.UseSceneName = ((EmDiagSource)model.UseScene).ToString();
            // On edit, nothing is stamped and the base save goes on with the model as it stands.
            if (!isAdd) return RetOK(string.Empty, "保存成功");
            model.Id = NewId();
            // The hospital falls back to the current user's OrgId when HosId is unset. The
            // department falls back to the current user's department, but only if none was given.
            if (model.HosId.IsEmpty()) model.HosId = HosId ?? CurrUser?.OrgId;
            if (model.DeptId.IsEmpty()) { model.DeptId = CurrDeptId; model.DeptName = CurrDeptName; }
            model.AddTime = GetNowTime();
            model.AddUserId = CurrUserId;
            model.AddHost = LoginHost;
            return RetOK(model.Id, "新增成功");
        }

        /// <summary>
        /// Diagnoses to choose from: with DiagSource 个人/科室/全院 诊断 the doctor's, the
        /// department's or the hospital's own (Doc_DiagDict), else the diagnosis dictionary
        /// (Dict_Diag).
        /// </summary>
        public ApiResultList<RetDiag> GetDiag(ArgSearch arg)
        {
            // With no DiagSource given, the picker reads the diagnosis dictionary.
            var source = (EmDiagSource)(arg.DiagSource ?? (int)EmDiagSource.诊断字典);
            var cats = arg.CategoryGroup?.ToList();
            var like = arg.SearchValLike;
            // A source of 0 also reads the dictionary, so an unset value from the client is
            // handled the same as no value.
            if (source == EmDiagSource.诊断字典 || source == 0)
            {
                return GetPagerList<Dict_Diag, RetDiag>(arg, q =>
                {
                    if (arg.Category > 0) q.WhereAnd(s => s.Category == arg.Category.Value);
                    if (cats?.Count > 0) q.WhereAnd(s => cats.Contains(s.Category));
                    if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.DiagName, like) || s.WEx_Like(s.DiagNo, like) || s.WEx_Like(s.EasyCode, like));
                    q.OrderBy(s => s.SortNo).OrderBy(s => s.DiagNo);
                });
            }
            // The user and department are read once into locals, and the query filters use those
            // values.
            var userId = CurrUserId;
            var deptId = CurrDeptId;
            return GetPagerList<Doc_DiagDict, RetDiag>(arg, q =>
            {
                // The hospital-wide scene is narrowed by UseScene alone, so every row saved with
                // that scene is offered to every user.
                q.WhereAnd(s => s.UseScene == (int)source);
                if (source == EmDiagSource.个人诊断) q.WhereAnd(s => s.AddUserId == userId);
                if (source == EmDiagSource.科室诊断) q.WhereAnd(s => s.DeptId == deptId);
                if (arg.Category > 0) q.WhereAnd(s => s.Category == arg.Category.Value);
                if (cats?.Count > 0) q.WhereAnd(s => cats.Contains(s.Category));
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.DiagName, like) || s.WEx_Like(s.DiagNo, like) || s.WEx_Like(s.EasyCode, like));
                q.OrderBy(s => s.SortNo).OrderBy(s => s.DiagNo);
            });
        }
    }
}
