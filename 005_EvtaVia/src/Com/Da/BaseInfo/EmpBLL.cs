/*
 * Searches and checks staff records and reads their signature data. SetQuery combines text,
 * validity, type and charge filters, and turns a department into its staff through the Com_DeptEmp
 * links. GetSignDatas returns the signature rows for a list of staff ids.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>人员</summary>
    public class EmpBLL : BLLCrudBase<Emp.ArgSearch, Com_Emp>
    {
        protected override void SetQuery(QueryCondition<Com_Emp> query, Emp.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.EmpName, likeStr) || s.WEx_Like(s.EasyCode, likeStr) || s.WEx_Like(s.EmpNo, likeStr));
            }
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid == true);
            // An EmpType of 0 or less means any type.
            if (arg.EmpType > 0) query.WhereAnd(s => s.EmpType == arg.EmpType);
            if (arg.IsCharge.HasValue) query.WhereAnd(s => s.IsCharge == arg.IsCharge.Value);
            // The staff of a department are those linked to it (Com_DeptEmp).
            if (arg.DeptId.IsNotEmpty())
            {
                // The ids of the linked staff are loaded first and applied as an IN filter on
                // Com_Emp.Id. A department with no links gives no staff.
                var ids = DB.Query<Com_DeptEmp>(s => s.DeptId == arg.DeptId).ToList().Select(s => s.EmpId).ToList();
                query.WhereAnd(s => ids.Contains(s.Id));
            }
            query.OrderBy(s => s.EmpNo);
        }

        protected override ApiResult<string> VerifyModel(Com_Emp model, bool isAdd)
        {
            if (model.EmpNo.IsEmpty()) return RetErr<string>(nameof(model.EmpNo), "人员编号不能为空");
            if (model.EmpName.IsEmpty()) return RetErr<string>(nameof(model.EmpName), "人员姓名不能为空");
            // Staff numbers are unique. The row's own Id is left out, so saving an unchanged
            // number on edit passes.
            if (DB.QueryExist<Com_Emp>(s => s.EmpNo == model.EmpNo && s.Id != model.Id)) return RetErr<string>(nameof(model.EmpNo), "人员编号已存在");
            return this.RetSaveOK(model, isAdd);
        }

        /// <summary>
        /// 人员的签名数据
        /// </summary>
        public ApiResultList<Com_Emp_Sign> GetSignDatas(Emp.ArgSignData arg)
        {
            // A null argument or a null id list becomes an empty list, so the call returns an
            // empty result with count 0 instead of throwing.
            var ids = arg?.EmpIds ?? new System.Collections.Generic.List<string>();
            // Signature rows are matched on their own Id against the staff ids, so each signature
            // row carries its staff member's Id.
            var list = DB.Query<Com_Emp_Sign>(s => ids.Contains(s.Id)).ToList();
            return RetOK(list, list.Count);
        }
    }
}
