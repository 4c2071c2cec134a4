/*
 * Serves two paged reports over database views: supplier in and return lines, and outpatient
 * dispensing lines. Both filter by a start date, an optional end date, department and a text
 * search, newest first.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;
using static His.Com.Stock.StoQuery;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// 库存查询统计
    /// </summary>
    public class StoQueryBLL : StoBLLBase
    {
        /// <summary>
        /// Record type codes listed when RecordType is 1.
        /// </summary>
        static readonly int[] InTypes = { 1, -1, 99, -99 };
        /// <summary>
        /// Record type codes listed when RecordType is 2.
        /// </summary>
        static readonly int[] BackTypes = { -3, 3 };

        /// <summary>
        /// 供应商进退货明细: RecordType 1 stock in, 2 returns to suppliers, else both.
        /// </summary>
        public ApiResultList<VSto_InBackRecord> InBackDetail(ArgInBackDetail arg)
        {
            return GetPagerList<VSto_InBackRecord>(arg, q =>
            {
                // The start date always applies; the end date only when given.
                q.WhereAnd(s => s.AddTime >= arg.StartDate);
                if (arg.EndDate.HasValue) q.WhereAnd(s => s.AddTime <= arg.EndDate.Value);
                if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
                // A StoType of 0 or less applies no store-type filter.
                if (arg.StoType > 0) q.WhereAnd(s => s.StoType == arg.StoType);
                // Any RecordType other than 1 or 2 applies no type filter, so both kinds are
                // listed.
                if (arg.RecordType == 1) q.WhereAnd(s => InTypes.Contains(s.RecordType));
                if (arg.RecordType == 2) q.WhereAnd(s => BackTypes.Contains(s.RecordType));
                if (arg.SupplierId.IsNotEmpty()) q.WhereAnd(s => s.SupplierId == arg.SupplierId);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.DrugName, arg.SearchValLike) || s.WEx_Like(s.BNo, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        /// <summary>
        /// 门诊发药明细
        /// </summary>
        public ApiResultList<VSto_OptExec_Detail> OptExecDetail(ArgOptExecDetail arg)
        {
            return GetPagerList<VSto_OptExec_Detail>(arg, q =>
            {
                q.WhereAnd(s => s.AddTime >= arg.StartDate);
                if (arg.EndDate.HasValue) q.WhereAnd(s => s.AddTime <= arg.EndDate.Value);
                if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
                // Search matches the patient or the drug name.
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.PatName, arg.SearchValLike) || s.WEx_Like(s.DrugName, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }
    }
}
