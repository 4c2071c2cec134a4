/*
 * Department CRUD logic: SetQuery turns each filled-in search field into one more AND condition,
 * VerifyModel checks a department before it is saved, and GetNewDeptNo proposes the next
 * department number.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>科室</summary>
    public class DeptBLL : BLLCrudBase<Dept.ArgSearch, Com_Dept>
    {
        protected override void SetQuery(QueryCondition<Com_Dept> query, Dept.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                // One search value is matched against the name, the easy code and the number, and
                // a match on any of them counts.
                query.WhereAnd(s => s.WEx_Like(s.DeptName, likeStr) || s.WEx_Like(s.EasyCode, likeStr) || s.WEx_Like(s.DeptNo, likeStr));
            }
            // A DeptType of 0 or less means no single-type filter; DeptTypes can narrow the result
            // further.
            if (arg.DeptType > 0) query.WhereAnd(s => s.DeptType == arg.DeptType);
            if (arg.DeptTypes?.Length > 0)
            {
                var types = arg.DeptTypes;
                query.WhereAnd(s => types.Contains(s.DeptType));
            }
            // Each nullable flag filters only when it is set, so null keeps both true and false
            // rows.
            if (arg.IsRegDept.HasValue) query.WhereAnd(s => s.IsRegDept == arg.IsRegDept.Value);
            if (arg.IsTatDept.HasValue) query.WhereAnd(s => s.IsTatDept == arg.IsTatDept.Value);
            if (arg.IsExecDept.HasValue) query.WhereAnd(s => s.IsExecDept == arg.IsExecDept.Value);
            if (arg.IsTestDept.HasValue) query.WhereAnd(s => s.IsTestDept == arg.IsTestDept.Value);
            if (arg.IsCheckDept.HasValue) query.WhereAnd(s => s.IsCheckDept == arg.IsCheckDept.Value);
            if (arg.IsCureDept.HasValue) query.WhereAnd(s => s.IsCureDept == arg.IsCureDept.Value);
            if (arg.IsOpt.HasValue) query.WhereAnd(s => s.IsOpt == arg.IsOpt.Value);
            if (arg.IsIpt.HasValue) query.WhereAnd(s => s.IsIpt == arg.IsIpt.Value);
            if (arg.IsCurrDept) query.WhereAnd(s => s.Id == CurrDeptId);
            if (arg.IsCurrUser)
            {
                // A user with no Com_DeptEmp rows gets an empty id list, so no departments match.
                var ids = DB.Query<Com_DeptEmp>(s => s.EmpId == CurrUserId).ToList().Select(s => s.DeptId).ToList();
                query.WhereAnd(s => ids.Contains(s.Id));
            }
            // The related departments of RelationDeptId, or of the login department.
            if (arg.IsCurrDeptRelation || arg.RelationDeptId.IsNotEmpty())
            {
                // When both are given, RelationDeptId is used instead of the login department.
                var deptId = arg.RelationDeptId.IsNotEmpty() ? arg.RelationDeptId : CurrDeptId;
                var ids = DB.Query<Com_DeptRelation>(s => s.DeptId == deptId).ToList().Select(s => s.DeptIdSub).ToList();
                query.WhereAnd(s => ids.Contains(s.Id));
            }
            query.OrderBy(s => s.DeptNo);
        }

        protected override ApiResult<string> VerifyModel(Com_Dept model, bool isAdd)
        {
            if (model.DeptNo.IsEmpty()) return RetErr<string>(nameof(model.DeptNo), "科室编号不能为空");
            if (model.DeptName.IsEmpty()) return RetErr<string>(nameof(model.DeptName), "科室名称不能为空");
            // The uniqueness check skips the department's own row, so saving an edit with its
            // unchanged number passes.
            if (DB.QueryExist<Com_Dept>(s => s.DeptNo == model.DeptNo && s.Id != model.Id)) return RetErr<string>(nameof(model.DeptNo), "科室编号已存在");
            return this.RetSaveOK(model, isAdd);
        }

        /// <summary>
        /// 新科室编号
        /// </summary>
        public ApiResult<string> GetNewDeptNo()
        {
            // NextNo is given the table and column names of DeptNo to produce the next number.
            return RetOK(this.NextNo(nameof(Com_Dept), nameof(Com_Dept.DeptNo)), "");
        }
    }
}
