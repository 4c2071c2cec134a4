/*
 * Pages the outpatient fee view by date range and optional filters, newest first.
 */
using System;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;
using static His.Com.Charge.OptQuery;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>
    /// 门诊费用查询: the settled fee rows (refunds as negative rows) in a date range.
    /// </summary>
    public class OptQueryBLL : ChargeBLLBase
    {
        public ApiResultList<VChr_OptFee> OptFee(ArgOptFee arg)
        {
            return GetPagerList<VChr_OptFee>(arg, q =>
            {
                // Without an end date the range runs to DayEnd of now. It starts at StartDate's
                // midnight and excludes the end bound.
                var end = DayEnd(arg.EndDate ?? GetNowTime());
                q.WhereAnd(s => s.AddTime >= arg.StartDate.Date && s.AddTime < end);
                // Each filter is added only when given, and all are joined with AND. SearchVal
                // matches patient name, SeeNo or item name.
                if (arg.ExecDeptId.IsNotEmpty()) q.WhereAnd(s => s.ExecDeptId == arg.ExecDeptId);
                if (arg.DoctorDeptId.IsNotEmpty()) q.WhereAnd(s => s.DoctorDeptId == arg.DoctorDeptId);
                if (arg.ChargeUserId.IsNotEmpty()) q.WhereAnd(s => s.AddUserId == arg.ChargeUserId);
                if (arg.DoctorId.IsNotEmpty()) q.WhereAnd(s => s.AddDocId == arg.DoctorId);
                if (arg.FeeTypeCode.IsNotEmpty()) q.WhereAnd(s => s.FeeTypeCode == arg.FeeTypeCode);
                if (arg.SellPriceChange) q.WhereAnd(s => s.SellPriceChange == 1);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.PatName, arg.SearchValLike) || s.WEx_Like(s.SeeNo, arg.SearchValLike) || s.WEx_Like(s.ItemName, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }
    }
}
