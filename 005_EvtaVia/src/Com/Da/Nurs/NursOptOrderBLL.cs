/*
 * Expands charged outpatient western-drug orders (Doc_Opt_OrderWest) through OrderSplit into one
 * Doc_Opt_OrderWest_Split row per day of use and per time of the day. Each row is copied from the
 * order except the fields in SplitIgnore. The order's IsSplit flag links the two steps: OrderSplit
 * takes only unsplit orders and sets the flag, and OrderSplitDel deletes the rows and clears it,
 * but only while none was executed. Execution marking and print data work on split rows, either
 * one bottle (GroupRows: same group, day and time slot) or a whole day of one usage (DayQuery).
 * Throughout, a usage code of "0" selects orders with no usage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using His.Com.Enums;
using His.DBModel;
using static His.Com.Nurs.NursOptOrder;

namespace EvtaVia.Com.Da.Nurs
{
    /// <summary>
    /// 门诊输液：收费的西药处方按用法分解成每天每次的执行记录（Doc_Opt_OrderWest_Split），执行及
    /// 撤销，输液单和瓶签的打印数据
    /// </summary>
    public class NursOptOrderBLL : NursBLLBase
    {
        /// <summary>
        /// These are the execution state, id and audit fields, so a new split row starts unexecuted
        /// and gets its own id and stamps.
        /// </summary>
        static readonly string[] SplitIgnore = { "Id", "HosId", "IsExec", "ExecTime", "ExecUserId", "ExecUserName", "IsPrint", "Remark",
            "AddUserName", "AddTime", "AddUserId", "AddHost", "LastTime", "LastHost", "LastUserId" };

        /// <summary>
        /// 分解用法：the drug usages (药品用法 dictionary) in use.
        /// </summary>
        public ApiResultList<Dict_Common> GetSplitUsages()
        {
            // Only enabled entries of the drug usage type are returned, in their dictionary order.
            var q = DB.CreateQuery<Dict_Common>().WhereAnd(s => s.DictType == (int)EmDictType.Drug_Usage && s.IsEnable).OrderBy(s => s.DictValueOrderNo);
            var list = DB.Query(q).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// A usage condition: "0" means no usage.
        /// </summary>
        static bool IsNoUsage(string usageCode) => usageCode == "0";

        public ApiResultList<Doc_Opt_OrderWest> GetOrderWest(ArgOrderWestQuery arg)
        {
            // A visit or an order main id is required; without either nothing is queried.
            if (arg.RegId.IsEmpty() && arg.OrderMainId.IsEmpty()) return RetOK(new List<Doc_Opt_OrderWest>(), 0);
            var q = DB.CreateQuery<Doc_Opt_OrderWest>();
            if (arg.RegId.IsNotEmpty()) q.WhereAnd(s => s.RegId == arg.RegId);
            if (arg.OrderMainId.IsNotEmpty()) q.WhereAnd(s => s.OrderMainId == arg.OrderMainId);
            // "0" matches a null or empty UsageCode, while an empty argument applies no usage
            // filter.
            if (IsNoUsage(arg.UsageCode)) q.WhereAnd(s => string.IsNullOrEmpty(s.UsageCode));
            else if (arg.UsageCode.IsNotEmpty()) q.WhereAnd(s => s.UsageCode == arg.UsageCode);
            if (arg.IsSplit.HasValue) q.WhereAnd(s => s.IsSplit == arg.IsSplit.Value);
            if (arg.IsCharge.HasValue) q.WhereAnd(s => s.IsCharge == arg.IsCharge.Value);
            if (arg.IsExec.HasValue) q.WhereAnd(s => s.IsExec == arg.IsExec.Value);
            if (arg.RecipeNo.IsNotEmpty()) q.WhereAnd(s => s.RecipeNo == arg.RecipeNo);
            // A StartDate of DateTime.MinValue means no start; the end date has a day added, so
            // the whole end day counts.
            if (arg.StartDate != DateTime.MinValue)
            {
                var start = arg.StartDate.Date;
                q.WhereAnd(s => s.AddTime >= start);
            }
            if (arg.EndDate.HasValue)
            {
                var end = arg.EndDate.Value.Date.AddDays(1);
                q.WhereAnd(s => s.AddTime < end);
            }
            var list = DB.Query(q.OrderBy(s => s.AddTime).OrderBy(s => s.GroupNo).OrderBy(s => s.SortNo)).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// 分解：the charged, unsplit orders of the visit of the usage (or the one order) become an
        /// execution per day of use and time of the frequency's day.
        /// </summary>
        public ApiResult OrderSplit(ArgOrderSplit arg)
        {
            if (arg.RegId.IsEmpty()) return RetErr("未选中就诊患者");
            // Only charged orders not yet split qualify, so calling again cannot double the rows.
            var q = DB.CreateQuery<Doc_Opt_OrderWest>().WhereAnd(s => s.RegId == arg.RegId && !s.IsSplit && s.IsCharge);
            // One order id overrides the usage; with neither, the call is refused instead of
            // splitting every usage of the visit.
            if (arg.OrderWestId.IsNotEmpty()) q.WhereAnd(s => s.Id == arg.OrderWestId);
            else if (IsNoUsage(arg.UsageCode)) q.WhereAnd(s => string.IsNullOrEmpty(s.UsageCode));
            else if (arg.UsageCode.IsNotEmpty()) q.WhereAnd(s => s.UsageCode == arg.UsageCode);
            else return RetErr("用法不能为空");
            var orders = DB.Query(q).ToList();
            if (orders.Count == 0) return RetErr("没有可分解的医嘱（未收费或已分解）");
            var n = InTrans(() =>
            {
                var c = 0;
                foreach (var o in orders)
                {
                    var code = o.FrequencyCode ?? "";
                    var freq = DB.Query<Dict_Frequency>(s => s.FrequencyCode == code).ToEntity();
                    // CycleDayCount is the times per day and UsageDay the number of days, each at
                    // least 1: UsageDay 3 at 2 a day gives 6 rows, DayNo 1 to 3 by DayTimeNo 1 to
                    // 2.
                    var perDay = freq == null || freq.CycleDayCount <= 0 ? 1 : freq.CycleDayCount;
                    var days = Math.Max(1, o.UsageDay);
                    for (int d = 0; d < days; d++)
                    {
                        for (int k = 1; k <= perDay; k++)
                        {
                            var sp = new Doc_Opt_OrderWest_Split();
                            sp.CopyObject(o, SplitIgnore);
                            sp.Id = NewId();
                            sp.OrderWestId = o.Id;
                            sp.OrderSortNo = o.SortNo;
                            sp.OrderTime = o.AddTime;
                            // OrderExecTime is midnight of the order date plus the day offset, so
                            // the doses of one day differ only by DayTimeNo.
                            sp.OrderExecTime = o.AddTime.Date.AddDays(d);
                            sp.DayNo = d + 1;
                            sp.DayTimeNo = k;
                            // Count rounds the dose up to whole units, at least 1: OnceCount 1.5
                            // gives 2 and 0.5 gives 1. Amount uses the exact dose: 1.5 × 12.30 =
                            // 18.45.
                            sp.Count = Math.Max(1, (int)Math.Ceiling(o.OnceCount));
                            sp.Amount = Math.Round(o.OnceCount * o.SellPrice, 2);
                            sp.DocDeptId = o.AddDeptId;
                            sp.DocDeptName = o.AddDeptName;
                            sp.DocId = o.AddUserId;
                            sp.DocName = o.AddUserName;
                            DB.Insert(Stamp(sp));
                            c++;
                        }
                    }
                    // The order is marked split only after all its rows are inserted.
                    DB.Update(new Doc_Opt_OrderWest { Id = o.Id, IsSplit = true });
                }
                return c;
            });
            return RetOK($"分解成功，{orders.Count} 条医嘱，生成执行记录 {n} 条");
        }

        /// <summary>
        /// 撤销分解：the executions of the order (and of its group) while none was done.
        /// </summary>
        public ApiResult OrderSplitDel(ArgOrderSplitDel arg)
        {
            // The order itself, plus every order of the visit in the given group, because grouped
            // drugs share bottles; Distinct removes the order when it appears twice.
            var ids = new List<string> { arg.OrderWestId };
            if (arg.GroupNo.IsNotEmpty())
            {
                ids.AddRange(DB.Query<Doc_Opt_OrderWest>(s => s.RegId == arg.RegId && s.GroupNo == arg.GroupNo).ToList().Select(s => s.Id));
            }
            var orderIds = ids.Distinct().ToArray();
            var rows = DB.Query<Doc_Opt_OrderWest_Split>(s => orderIds.Contains(s.OrderWestId)).ToList();
            if (rows.Count == 0) return RetErr("该医嘱没有分解记录");
            // One executed row anywhere in the set blocks the whole undo.
            if (rows.Any(s => s.IsExec)) return RetErr("已执行的分解记录不能撤销");
            InTrans(() =>
            {
                // All rows of these orders are deleted and IsSplit is cleared, so OrderSplit takes
                // them again.
                DB.Delete<Doc_Opt_OrderWest_Split>(s => orderIds.Contains(s.OrderWestId));
                foreach (var id in orderIds) DB.Update(new Doc_Opt_OrderWest { Id = id, IsSplit = false });
                return 0;
            });
            return RetOK($"撤销分解成功，共 {rows.Count} 条");
        }

        /// <summary>
        /// The executions one split id stands for: its bottle (group, day and time of day), or
        /// the row alone when it has no group.
        /// </summary>
        List<Doc_Opt_OrderWest_Split> GroupRows(Doc_Opt_OrderWest_Split sp)
        {
            // A row without a group is its own bottle. Matching OrderExecTime exactly works
            // because OrderSplit always sets it to midnight.
            if (sp.GroupNo.IsEmpty()) return new List<Doc_Opt_OrderWest_Split> { sp };
            return DB.Query<Doc_Opt_OrderWest_Split>(s => s.RegId == sp.RegId && s.GroupNo == sp.GroupNo && s.OrderExecTime == sp.OrderExecTime && s.DayTimeNo == sp.DayTimeNo).ToList();
        }

        /// <summary>
        /// The visit's executions of the usage on the day.
        /// </summary>
        QueryCondition<Doc_Opt_OrderWest_Split> DayQuery(string regId, string usageCode, DateTime date)
        {
            var day = date.Date;
            var next = day.AddDays(1);
            // The day is half-open, from midnight up to the next midnight.
            var q = DB.CreateQuery<Doc_Opt_OrderWest_Split>().WhereAnd(s => s.RegId == regId && s.OrderExecTime >= day && s.OrderExecTime < next);
            // Here an empty usage code selects all usages; "0" selects rows with none.
            if (IsNoUsage(usageCode)) q.WhereAnd(s => string.IsNullOrEmpty(s.UsageCode));
            else if (usageCode.IsNotEmpty()) q.WhereAnd(s => s.UsageCode == usageCode);
            // Rows sort by time slot, then group, so a bottle's drugs stay together.
            return q.OrderBy(s => s.DayTimeNo).OrderBy(s => s.GroupNo).OrderBy(s => s.OrderSortNo);
        }

        /// <summary>
        /// 执行/撤销执行：the bottle of the split id, else every execution of the usage that day.
        /// </summary>
        public ApiResult OrderSplitExec(ArgOrderSplitExec arg)
        {
            List<Doc_Opt_OrderWest_Split> rows;
            if (arg.SplitId.IsNotEmpty())
            {
                var sp = DB.Query<Doc_Opt_OrderWest_Split>(s => s.Id == arg.SplitId).ToEntity();
                if (sp == null) return RetErr("分解记录不存在");
                // Marking by split id always covers the whole bottle the row belongs to.
                rows = GroupRows(sp);
            }
            else
            {
                // Day mode needs a usage code, so one call cannot execute every usage of a day.
                if (arg.UsageCode.IsEmpty()) return RetErr("请选医嘱用法");
                rows = DB.Query(DayQuery(arg.RegId, arg.UsageCode, arg.OrderExecTime)).ToList();
            }
            // Only rows whose state would change are touched, and the reported count is of those.
            rows = rows.Where(s => s.IsExec != arg.IsExec).ToList();
            if (rows.Count == 0) return RetErr(arg.IsExec ? "没有需要执行的记录" : "没有可撤销的执行记录");
            InTrans(() =>
            {
                foreach (var r in rows)
                {
                    if (arg.IsExec)
                        DB.Update(new Doc_Opt_OrderWest_Split { Id = r.Id, IsExec = true, ExecTime = GetNowTime(), ExecUserId = CurrUserId, ExecUserName = CurrUserName });
                    else
                        DB.ExecSql("UPDATE Doc_Opt_OrderWest_Split SET IsExec = 0, ExecTime = NULL, ExecUserId = NULL, ExecUserName = NULL WHERE Id = {0}", r.Id);
                }
                return 0;
            });
            return RetOK($"{(arg.IsExec ? "执行" : "撤销执行")}成功，共 {rows.Count} 条");
        }

        /// <summary>
        /// Executions of the visit (of the usage, of the day, done or not: 1 done, 2 not done).
        /// </summary>
        public ApiResultList<Doc_Opt_OrderWest_Split> GetOrderSplit(ArgOrderSplitQuery arg)
        {
            var q = DB.CreateQuery<Doc_Opt_OrderWest_Split>().WhereAnd(s => s.RegId == arg.RegId);
            if (IsNoUsage(arg.UsageCode)) q.WhereAnd(s => string.IsNullOrEmpty(s.UsageCode));
            else if (arg.UsageCode.IsNotEmpty()) q.WhereAnd(s => s.UsageCode == arg.UsageCode);
            if (arg.OrderExecTime.HasValue)
            {
                var day = arg.OrderExecTime.Value.Date;
                var next = day.AddDays(1);
                q.WhereAnd(s => s.OrderExecTime >= day && s.OrderExecTime < next);
            }
            // Any other status value gives rows both done and not done.
            if (arg.SplitExecStatus == 1) q.WhereAnd(s => s.IsExec);
            else if (arg.SplitExecStatus == 2) q.WhereAnd(s => !s.IsExec);
            var list = DB.Query(q.OrderBy(s => s.OrderExecTime).OrderBy(s => s.DayTimeNo).OrderBy(s => s.GroupNo).OrderBy(s => s.OrderSortNo)).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// 打印：1 the day's infusion sheet of the usage, 2 the bottle labels (of the split's bottle,
        /// else of the day); the visit as Args.
        /// </summary>
        public ApiResult<RetPrintData> GetPrintData(ArgPrintData arg)
        {
            List<Doc_Opt_OrderWest_Split> rows;
            // Only labels (PrintType 2) use SplitId; the sheet, and labels without a split id, use
            // the day query.
            if (arg.PrintType == 2 && arg.SplitId.IsNotEmpty())
            {
                var sp = DB.Query<Doc_Opt_OrderWest_Split>(s => s.Id == arg.SplitId).ToEntity();
                rows = sp == null ? new List<Doc_Opt_OrderWest_Split>() : GroupRows(sp);
            }
            else
            {
                rows = DB.Query(DayQuery(arg.RegId, arg.UsageCode, arg.OrderExecDate)).ToList();
            }
            if (rows.Count == 0) return RetErr<RetPrintData>("没有可打印的分解记录");
            // The header takes the date and print type from the arguments, and the usage name and
            // visit from the first row.
            var args = DB.Query(@"SELECT Id AS RegId, SeeNo, MRNo, PatName, SexName, CONCAT(Age, IFNULL(AgeUnit, '')) AS AgeCaption, PhoneNo,
 DeptName, DoctorName, DiagNames, {0} AS ExecDate, {1} AS UsageName, {2} AS PrintType FROM Chr_Reg WHERE Id = {3}",
                arg.OrderExecDate.Date, rows[0].UsageName, arg.PrintType, rows[0].RegId).ToDataTable();
            // The rows are read again by id as a DataTable for the detail data, ordered by day,
            // slot, group and order sort number.
            var ids = rows.Select(s => s.Id).ToArray();
            var q = DB.CreateQuery<Doc_Opt_OrderWest_Split>().WhereAnd(s => ids.Contains(s.Id)).OrderBy(s => s.OrderExecTime).OrderBy(s => s.DayTimeNo).OrderBy(s => s.GroupNo).OrderBy(s => s.OrderSortNo);
            return RetOK(new RetPrintData
            {
                DetailData = MiniTable.Create(DB.Query(q).ToDataTable()),
                Args = MiniTable.Create(args),
            });
        }
    }
}
