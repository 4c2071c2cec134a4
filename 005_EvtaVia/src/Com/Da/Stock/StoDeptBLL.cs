/*
 * Maintains the departments that keep stock, built on BLLCrudBase. SetQuery turns the search
 * arguments into filters. VerifyModel checks a record and fills its name, id and audit fields
 * before the base class saves it. Del refuses to remove a department that still has stock rows.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.Stock;
using His.DBModel;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// 库存科室：the departments that keep stock, with their pricing settings.
    /// </summary>
    public class StoDeptBLL : BLLCrudBase<StoDept.ArgSearch, Sto_Dept>
    {
        /// <summary>
        /// CurrDept: the departments of the user (Com_DeptEmp); RelatDeptId / CurrRealtDept: the
        /// departments related (Com_DeptRelation, either way) to the named one / the user's.
        /// </summary>
        protected override void SetQuery(QueryCondition<Sto_Dept> query, StoDept.ArgSearch arg)
        {
            if (arg.IsOpt.HasValue) query.WhereAnd(s => s.IsOpt == arg.IsOpt.Value);
            if (arg.IsIpt.HasValue) query.WhereAnd(s => s.IsIpt == arg.IsIpt.Value);
            if (arg.IsExec.HasValue) query.WhereAnd(s => s.IsExec == arg.IsExec.Value);
            if (arg.StoType.HasValue) query.WhereAnd(s => s.StoType == arg.StoType.Value);
            if (arg.CurrDept)
            {
                // The ids are loaded first, so the filter becomes a membership test against this
                // list.
                var ids = DB.Query<Com_DeptEmp>(s => s.EmpId == CurrUserId).ToList().Select(s => s.DeptId).ToList();
                query.WhereAnd(s => ids.Contains(s.DeptId));
            }
            // An explicit RelatDeptId wins over CurrRealtDept; with neither, no relation filter
            // applies.
            var relat = arg.RelatDeptId.IsNotEmpty() ? arg.RelatDeptId : arg.CurrRealtDept ? CurrDeptId : null;
            if (relat != null)
            {
                var rows = DB.Query<Com_DeptRelation>(s => s.DeptId == relat || s.DeptIdSub == relat).ToList();
                // Each relation row is read from whichever side matches: for relat A, a row (A, B)
                // yields B and a row (C, A) yields C.
                var ids = rows.Select(s => s.DeptId == relat ? s.DeptIdSub : s.DeptId).ToList();
                query.WhereAnd(s => ids.Contains(s.DeptId));
            }
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.DeptName, arg.SearchValLike));
            query.OrderBy(s => s.SortNo);
        }

        protected override ApiResult<string> VerifyModel(Sto_Dept model, bool isAdd)
        {
            if (model.DeptId.IsEmpty()) return RetErr<string>("DeptId", "请选择科室");
            // s.Id != model.Id leaves out the record itself, so saving an edit does not clash with
            // its own row.
            if (DB.QueryExist<Sto_Dept>(s => s.DeptId == model.DeptId && s.Id != model.Id)) return RetErr<string>("DeptId", "该科室已经是库存科室");
            var dept = DB.Query<Com_Dept>(s => s.Id == model.DeptId).ToEntity();
            if (dept == null) return RetErr<string>("DeptId", "科室不存在");
            // The name is always taken from Com_Dept, whatever the client sent.
            model.DeptName = dept.DeptName;
            if (!isAdd)
            {
                model.LastTime = GetNowTime();
                model.LastUserId = CurrUserId;
                return RetOK("", "保存成功");
            }
            model.Id = NewId();
            // HosId falls back first to the context HosId, then to the current user's OrgId.
            if (model.HosId.IsEmpty()) model.HosId = HosId.IsEmpty() ? CurrUser?.OrgId : HosId;
            model.AddTime = GetNowTime();
            model.AddUserId = CurrUserId;
            // On add the new id is returned as the result data.
            return RetOK(model.Id, "新增成功");
        }

        public override ApiResult Del(Sto_Dept model)
        {
            var m = DB.Query<Sto_Dept>(s => s.Id == model.Id).ToEntity();
            // Stock is checked by the stored row's department; if the row is not found, the check
            // is skipped and the base Del decides.
            if (m != null && DB.QueryExist<Sto_Stock>(s => s.DeptId == m.DeptId)) return RetErr("科室已有库存，不能删除");
            return base.Del(model);
        }
    }
}
