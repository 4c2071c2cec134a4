/*
 * Lists department–staff links and checks them before saving. SetQuery builds a filtered, sorted
 * query over the VCom_DeptEmp view, and VerifyModel checks a Com_DeptEmp row. Department type and
 * staff type are first turned into id lists by separate queries, then applied as filters.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>科室人员</summary>
    public class DeptEmpBLL : BLLCrudBase<DeptEmp.ArgSearch, Com_DeptEmp, VCom_DeptEmp>
    {
        protected override void SetQuery(QueryCondition<VCom_DeptEmp> query, DeptEmp.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.EmpName, likeStr) || s.WEx_Like(s.EasyCode, likeStr) || s.WEx_Like(s.EmpNo, likeStr));
            }
            if (arg.DeptId.IsNotEmpty()) query.WhereAnd(s => s.DeptId == arg.DeptId);
            if (arg.EmpId.IsNotEmpty()) query.WhereAnd(s => s.EmpId == arg.EmpId);
            if (arg.DeptType > 0)
            {
                // The matching department ids are loaded into memory and used as an IN filter. If
                // no department has this type, the list is empty and no link can match.
                var ids = DB.Query<Com_Dept>(s => s.DeptType == arg.DeptType).ToList().Select(s => s.Id).ToList();
                query.WhereAnd(s => ids.Contains(s.DeptId));
            }
            if (arg.EmpType > 0)
            {
                var ids = DB.Query<Com_Emp>(s => s.EmpType == arg.EmpType).ToList().Select(s => s.Id).ToList();
                query.WhereAnd(s => ids.Contains(s.EmpId));
            }
            query.OrderBy(s => s.DeptNo).OrderBy(s => s.EmpNo);
        }

        protected override ApiResult<string> VerifyModel(Com_DeptEmp model, bool isAdd)
        {
            if (model.DeptId.IsEmpty()) return RetErr<string>(nameof(model.DeptId), "科室不能为空");
            if (model.EmpId.IsEmpty()) return RetErr<string>(nameof(model.EmpId), "人员不能为空");
            // A person may sit in a department only once. The row's own Id is left out so an edit
            // does not clash with itself: editing the link for department D and person E passes,
            // but adding a second D/E link fails.
            if (DB.QueryExist<Com_DeptEmp>(s => s.DeptId == model.DeptId && s.EmpId == model.EmpId && s.Id != model.Id)) return RetErr<string>(nameof(model.EmpId), "该人员已在科室中");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
