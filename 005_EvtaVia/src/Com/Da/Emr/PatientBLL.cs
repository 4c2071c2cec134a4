/*
 * Builds paged, filtered lists of the patients a medical record can be written for. Outpatient
 * visits are filtered by registration date range, department and a search term. Inpatients are
 * filtered by the search term only. Both methods pass a filter lambda to the shared pager and sort
 * by newest registration first.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.Emr.Outpatient;
using His.DBModel;

namespace EvtaVia.Com.Da.Emr
{
    /// <summary>
    /// 写病历的病人：门诊就诊（VEmr_Outpatient）和住院病人（VEmr_Inpatient）
    /// </summary>
    public class PatientBLL : BLLBase
    {
        public ApiResultList<VEmr_Outpatient> GetOutpatientList(ArgQueryPat arg)
        {
            return GetPagerList<VEmr_Outpatient>(arg, q =>
            {
                // A StartDate or EndDate left at DateTime.MinValue counts as unset, so each bound
                // applies on its own, and both bounds are inclusive.
                if (arg.StartDate > System.DateTime.MinValue) q.WhereAnd(s => s.RegDate >= arg.StartDate);
                if (arg.EndDate > System.DateTime.MinValue) q.WhereAnd(s => s.RegDate <= arg.EndDate);
                if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
                if (arg.SearchVal.IsNotEmpty())
                {
                    // The search term matches the patient name, visit number or MR number, and a
                    // hit on any one of them keeps the row.
                    var likeStr = arg.SearchValLike;
                    q.WhereAnd(s => s.WEx_Like(s.PatName, likeStr) || s.WEx_Like(s.SeeNo, likeStr) || s.WEx_Like(s.MRNo, likeStr));
                }
                q.OrderBy(s => s.RegDate, EmQueryOrder.Desc);
            });
        }

        public ApiResultList<VEmr_Inpatient> GetInpatientList(ArgPageData arg)
        {
            return GetPagerList<VEmr_Inpatient>(arg, q =>
            {
                if (arg.SearchVal.IsNotEmpty())
                {
                    var likeStr = arg.SearchValLike;
                    q.WhereAnd(s => s.WEx_Like(s.PatName, likeStr) || s.WEx_Like(s.SeeNo, likeStr) || s.WEx_Like(s.MRNo, likeStr));
                }
                q.OrderBy(s => s.RegDate, EmQueryOrder.Desc);
            });
        }
    }
}
