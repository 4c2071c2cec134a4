/*
 * Keeps nurses' bills for inpatients as Ipt_NursFee rows and turns them into Ipt_Fee charge rows
 * of source 2. FeeAdd and FeeAddBat build bills through VerifyFeeAdd. ChosenBills picks the bills
 * that stopping, un-stopping and charging work on. FeeDays decides which days a bill still owes
 * before an end time. CreateFees turns each such day into a fee through NewFee and AddFee, then
 * records on the bill the span it has charged, so the next run starts the day after. The write
 * paths run inside InTrans, and the fee list and print data read Ipt_Fee and Ipt_Main directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Tools;
using His.Com;
using His.Com.Ipt;
using His.DBModel;
using static His.Com.Nurs.NursFee;

namespace EvtaVia.Com.Da.Nurs
{
    /// <summary>
    /// 护士账单：长期/临时账单的增改删、停帐及撤销、记账（生成费用）、出区记账，费用的冲正及
    /// 撤销，费用清单和汇总
    /// </summary>
    public class NursFeeBLL : NursBLLBase
    {
        #region 账单

        /// <summary>
        /// The bills of the patient (or ward), by type (1 长期, 2 临时, else both) and status (0
        /// valid, 1 all, 2 stopped). With an end time, only bills with days to charge before it,
        /// of patients in the ward.
        /// </summary>
        public ApiResultList<Ipt_NursFee> GetNursFee(ArgNursFee arg)
        {
            var q = DB.CreateQuery<Ipt_NursFee>();
            // The patient filter takes precedence over the ward; with neither set the method
            // returns an empty list instead of querying every bill.
            if (arg.IptMainId.IsNotEmpty()) q.WhereAnd(s => s.IptMainId == arg.IptMainId);
            else if (arg.WardId.IsNotEmpty()) q.WhereAnd(s => s.WardId == arg.WardId);
            else return RetOK(new List<Ipt_NursFee>(), 0);
            // Any other OrderType, such as 0, leaves the fee type open so both kinds come back; in
            // the same way, Status 1 skips the stop filter.
            if (arg.OrderType == 1 || arg.OrderType == 2) q.WhereAnd(s => s.FeeType == arg.OrderType);
            if (arg.Status == 0) q.WhereAnd(s => !s.StopMark);
            else if (arg.Status == 2) q.WhereAnd(s => s.StopMark);
            // Sorting by bed first keeps each patient's bills together in a ward list, then by
            // SortNo and AddTime within the patient.
            q.OrderBy(s => s.BedName).OrderBy(s => s.IptMainId).OrderBy(s => s.SortNo).OrderBy(s => s.AddTime);
            var list = DB.Query(q).ToList();
            // The end-time filter runs in memory after the query, because FeeDays is C# logic the
            // query cannot express.
            if (arg.EndTime.HasValue)
            {
                var ids = list.Select(s => s.IptMainId).Distinct().ToArray();
                // Only patients whose IptStatus is in bed are kept, so a bill of a patient who has
                // left is dropped even when it still has days to charge.
                var inWard = DB.Query<Ipt_Main>(s => ids.Contains(s.Id) && s.IptStatus == (int)EmIptStatus.在床).ToList().Select(s => s.Id).ToList();
                // A bill survives only when FeeDays yields a day: a long-term bill charged through
                // day 9 and an end time of day 10 00:00 gives no day and is dropped, while an end
                // of day 11 00:00 gives day 10 and keeps it.
                list = list.Where(s => inWard.Contains(s.IptMainId) && FeeDays(s, arg.EndTime.Value).Count > 0).ToList();
            }
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// 添加：a bill of an item for a patient in the ward.
        /// </summary>
        public ApiResult FeeAdd(ArgFeeAdd arg)
        {
            // When VerifyFeeAdd returns an error, bill stays null and nothing is written.
            var err = VerifyFeeAdd(arg, out var bill);
            if (err != null) return RetErr(err);
            DB.Insert(bill);
            return RetOK("添加成功");
        }

        /// <summary>
        /// 批量添加：all bills or none.
        /// </summary>
        public ApiResult FeeAddBat(List<ArgFeeAdd> args)
        {
            // Every entry is verified before anything is written, so the first bad entry returns
            // its error and no bill of the batch is inserted.
            if (args == null || args.Count == 0) return RetErr("没有要添加的账单");
            var bills = new List<Ipt_NursFee>();
            foreach (var a in args)
            {
                var err = VerifyFeeAdd(a, out var bill);
                if (err != null) return RetErr(err);
                bills.Add(bill);
            }
            DB.InsertBulk(bills);
            return RetOK($"添加成功，共 {bills.Count} 条");
        }

        /// <summary>
        /// Returns the first error message, or null with bill filled; the argument checks run
        /// before the patient and item lookups.
        /// </summary>
        string VerifyFeeAdd(ArgFeeAdd arg, out Ipt_NursFee bill)
        {
            bill = null;
            if (arg.ItemId.IsEmpty()) return "收费项目不能为空";
            if (arg.Count <= 0) return "数量必须大于0";
            // FeeType must be 1 or 2, because FeeDays and CreateFees treat everything other than 1
            // as a one-time bill.
            if (arg.FeeType != 1 && arg.FeeType != 2) return "账单类别错误";
            var pat = GetIptMain(arg.IptMainId);
            var err = VerifyInWard(pat);
            if (err != null) return err;
            var item = DB.Query<Med_Item>(s => s.Id == arg.ItemId).ToEntity();
            if (item == null) return "收费项目不存在";
            // The bill keeps the patient's and item's values as read now (bed, ward, price, fee
            // type), and a FeeTime of DateTime.MinValue means none was given, so the current time
            // is used.
            bill = Stamp(new Ipt_NursFee
            {
                Id = NewId(),
                FeeType = arg.FeeType,
                FeeTime = arg.FeeTime == DateTime.MinValue ? GetNowTime() : arg.FeeTime,
                FeeItemType = (int)EmIptNursFeeItemType.普通账单,
                FeeItemTypeName = EmIptNursFeeItemType.普通账单.ToString(),
                DeptId = pat.DeptId,
                DeptName = pat.DeptName,
                WardId = pat.WardId,
                WardName = pat.WardName,
                IptMainId = pat.Id,
                IptNo = pat.IptNo,
                BedId = pat.BedId,
                BedName = pat.BedName,
                PatName = pat.PatName,
                SexName = pat.SexName,
                Age = pat.Age,
                AgeUnit = pat.AgeUnit,
                ItemId = item.Id,
                ItemNo = item.ItemNo,
                ItemNoCust = item.ItemNoCust,
                ItemName = item.ItemName,
                Specs = item.Specs,
                Unit = item.Unit,
                Count = arg.Count,
                SellPrice = item.SellPrice,
                FeeTypeCode = item.FeeTypeCode,
                FeeTypeName = item.FeeTypeName,
                FeeCaption = item.ItemName,
                FirstCount = arg.FirstCount,
                FrequencyCode = arg.FrequencyCode,
                FrequencyName = FrequencyName(arg.FrequencyCode),
            });
            return null;
        }

        /// <summary>
        /// An empty code gives null without a query, and an unknown code gives null through ?. on
        /// the missing row.
        /// </summary>
        string FrequencyName(string code)
        {
            if (code.IsEmpty()) return null;
            return DB.Query<Dict_Frequency>(s => s.FrequencyCode == code).ToEntity()?.FrequencyName;
        }

        /// <summary>
        /// 修改：count, time, first count and frequency of a bill not charged yet.
        /// </summary>
        public ApiResult FeeEdit(Ipt_NursFee model)
        {
            var old = DB.Query<Ipt_NursFee>(s => s.Id == model.Id).ToEntity();
            if (old == null) return RetErr("账单不存在");
            // Once CreateFees has set SplitMark, fees were already written from the count and
            // frequency, so the bill is locked.
            if (old.SplitMark) return RetErr("账单已记账，不能修改");
            if (model.Count <= 0) return RetErr("数量必须大于0");
            // The frequency name is looked up again so it matches the new code, and FeeTime keeps
            // its old value when the caller sends DateTime.MinValue.
            DB.Update(new Ipt_NursFee
            {
                Id = old.Id,
                Count = model.Count,
                FeeTime = model.FeeTime == DateTime.MinValue ? old.FeeTime : model.FeeTime,
                FirstCount = model.FirstCount,
                FrequencyCode = model.FrequencyCode,
                FrequencyName = FrequencyName(model.FrequencyCode),
                Remark = model.Remark,
                LastTime = GetNowTime(),
                LastUserId = CurrUserId,
            });
            return RetOK("修改成功");
        }

        /// <summary>
        /// 移除：a bill nothing was charged of.
        /// </summary>
        public ApiResult FeeDel(ArgId arg)
        {
            var old = DB.Query<Ipt_NursFee>(s => s.Id == arg.Id).ToEntity();
            if (old == null) return RetErr("账单不存在");
            // Deletion is blocked by any Ipt_Fee row of source 2 whose OrderId is this bill, the
            // link CreateFees writes, rather than by SplitMark.
            if (DB.QueryExist<Ipt_Fee>(s => s.FeeSource == 2 && s.OrderId == old.Id)) return RetErr("账单已记账，不能删除");
            DB.Delete(old);
            return RetOK("删除成功");
        }

        /// <summary>
        /// The chosen bills: the ids, or with IsAll every bill of the patient (else ward) of the
        /// fee type.
        /// </summary>
        List<Ipt_NursFee> ChosenBills(ArgFeeCreate arg)
        {
            var q = DB.CreateQuery<Ipt_NursFee>();
            // Without IsAll only the explicit ids count and patient and ward are ignored; an empty
            // id list selects nothing.
            if (!arg.IsAll)
            {
                if (arg.NursFeeIds == null || arg.NursFeeIds.Length == 0) return new List<Ipt_NursFee>();
                var ids = arg.NursFeeIds;
                q.WhereAnd(s => ids.Contains(s.Id));
            }
            else if (arg.IptMainId.IsNotEmpty()) q.WhereAnd(s => s.IptMainId == arg.IptMainId);
            else if (arg.WardId.IsNotEmpty()) q.WhereAnd(s => s.WardId == arg.WardId);
            else return new List<Ipt_NursFee>();
            // A null or zero FeeType leaves the type open.
            if (arg.FeeType.HasValue && arg.FeeType > 0) q.WhereAnd(s => s.FeeType == arg.FeeType.Value);
            return DB.Query(q.OrderBy(s => s.IptMainId).OrderBy(s => s.SortNo)).ToList();
        }

        /// <summary>
        /// 停帐：long-term bills charge no day from the end time on.
        /// </summary>
        public ApiResult FeeStop(ArgFeeCreate arg)
        {
            // Only long-term bills not yet stopped are taken; temporary bills in the selection are
            // left as they are.
            var bills = ChosenBills(arg).Where(s => s.FeeType == 1 && !s.StopMark).ToList();
            if (bills.Count == 0) return RetErr("没有可停帐的长期账单");
            // The stop must fall after the last charged day: with SplitFeeTimeEnd on day 10, an
            // EndTime of day 11 00:00 passes, but day 10 00:00 fails because the charged date is
            // not earlier.
            var late = bills.FirstOrDefault(s => s.SplitFeeTimeEnd.HasValue && s.SplitFeeTimeEnd.Value.Date >= arg.EndTime);
            if (late != null) return RetErr($"账单【{late.ItemName}】已记账至 {late.SplitFeeTimeEnd:yyyy-MM-dd}，停帐时间不能早于记账时间");
            // All chosen bills get the same stop time and the current user.
            InTrans(() =>
            {
                foreach (var b in bills)
                {
                    DB.Update(new Ipt_NursFee { Id = b.Id, StopMark = true, StopTime = arg.EndTime, StopUserId = CurrUserId, StopUserName = CurrUserName });
                }
                return 0;
            });
            return RetOK($"停帐成功，共 {bills.Count} 条");
        }

        /// <summary>
        /// 撤销停帐
        /// </summary>
        public ApiResult FeeStopCancel(ArgFeeCreate arg)
        {
            // Any stopped bill is taken, of either fee type.
            var bills = ChosenBills(arg).Where(s => s.StopMark).ToList();
            if (bills.Count == 0) return RetErr("没有已停帐的账单");
            InTrans(() =>
            {
                foreach (var b in bills)
                {
                    // With StopTime cleared, FeeDays again runs a long-term bill up to the
                    // caller's end time.
                    DB.ExecSql("UPDATE Ipt_NursFee SET StopMark = 0, StopTime = NULL, StopUserId = NULL, StopUserName = NULL WHERE Id = {0}", b.Id);
                }
                return 0;
            });
            return RetOK($"撤销停帐成功，共 {bills.Count} 条");
        }

        /// <summary>
        /// The days a bill charges before the end time (and its stop time): a temporary bill its
        /// fee time once; a long-term one every day from its fee time (or the day after the last
        /// charged day).
        /// </summary>
        public static List<DateTime> FeeDays(Ipt_NursFee b, DateTime endTime)
        {
            var days = new List<DateTime>();
            // Anything not FeeType 1 is a one-time bill: it gives its exact FeeTime once and,
            // after SplitMark is set, nothing more.
            if (b.FeeType != 1)
            {
                if (!b.SplitMark && b.FeeTime < endTime) days.Add(b.FeeTime);
                return days;
            }
            // The effective end is the earlier of the stop time and the caller's end, and a stop
            // time counts only while StopMark is set.
            var end = b.StopMark && b.StopTime.HasValue && b.StopTime.Value < endTime ? b.StopTime.Value : endTime;
            // Charging resumes the day after the last charged day, or starts on the fee date; a
            // stop before that day gives no days.
            var day = b.SplitFeeTimeEnd.HasValue ? b.SplitFeeTimeEnd.Value.Date.AddDays(1) : b.FeeTime.Date;
            for (; day < end; day = day.AddDays(1))
            {
                // The end is exclusive and the first day keeps the exact fee time: FeeTime day 1
                // 14:00 and end day 4 00:00 give day 1 14:00, day 2 00:00 and day 3 00:00.
                // CreateFees compares d with FeeTime to find that first day.
                days.Add(day == b.FeeTime.Date ? b.FeeTime : day);
            }
            return days;
        }

        /// <summary>
        /// 记账：the fees (Ipt_Fee, source 2) of the chosen bills up to the end time.
        /// </summary>
        public ApiResult FeeCreate(ArgFeeCreate arg)
        {
            var bills = ChosenBills(arg);
            if (bills.Count == 0) return RetErr("未选中任何账单");
            // n counts the fee rows created; zero means every chosen bill was skipped, either
            // because its patient is not in the ward or because no day was due.
            var n = InTrans(() => CreateFees(bills, arg.EndTime));
            if (n == 0) return RetErr("没有需要记账的费用");
            return RetOK($"记账成功，生成费用 {n} 条");
        }

        int CreateFees(List<Ipt_NursFee> bills, DateTime endTime)
        {
            var n = 0;
            // These caches last for one call, so a ward-wide run reads each patient and frequency
            // once.
            var pats = new Dictionary<string, Ipt_Main>();
            var freqs = new Dictionary<string, Dict_Frequency>();
            foreach (var b in bills)
            {
                if (!pats.TryGetValue(b.IptMainId, out var pat)) pats[b.IptMainId] = pat = GetIptMain(b.IptMainId);
                // A bill of a patient not in the ward is skipped without an error, so the other
                // bills are still charged.
                if (VerifyInWard(pat) != null) continue;
                var days = FeeDays(b, endTime);
                if (days.Count == 0) continue;
                // A null frequency code becomes an empty key so it can be cached like any other.
                var code = b.FrequencyCode ?? "";
                if (!freqs.TryGetValue(code, out var freq)) freqs[code] = freq = DB.Query<Dict_Frequency>(s => s.FrequencyCode == code).ToEntity();
                // CycleDayCount is the times per day; a missing frequency or a non-positive count
                // means 1.
                var perDay = freq == null || freq.CycleDayCount <= 0 ? 1 : freq.CycleDayCount;
                decimal total = 0;
                foreach (var d in days)
                {
                    // A temporary bill charges Count once. A long-term bill charges Count × perDay
                    // a day, except on its first day, when FirstCount replaces perDay if it is
                    // positive. With Count 2, CycleDayCount 3 and FirstCount 1, that is 2 on the
                    // first day and 6 on later days.
                    var count = b.FeeType != 1 ? b.Count
                        : b.Count * (d == b.FeeTime && !b.SplitFeeTimeEnd.HasValue && b.FirstCount > 0 ? b.FirstCount : perDay);
                    // Source 2 marks a bill fee, and OrderId holds the bill id that FeeDel checks.
                    var fee = NewFee(pat, 2, b.FeeType, d, count, b.SellPrice);
                    fee.OrderId = b.Id;
                    fee.GroupNo = b.GroupNo;
                    fee.GroupText = b.GroupText;
                    fee.ItemId = b.ItemId;
                    fee.ItemNo = b.ItemNo;
                    fee.ItemNoCust = b.ItemNoCust;
                    fee.ItemName = b.ItemName;
                    fee.Specs = b.Specs;
                    fee.FeeTypeCode = b.FeeTypeCode;
                    fee.FeeTypeName = b.FeeTypeName;
                    fee.SellUnit = b.Unit;
                    fee.ExecDeptId = b.DeptId;
                    fee.ExecDeptName = b.DeptName;
                    AddFee(fee);
                    // total adds up counts, not amounts, and is added to the bill's SplitTotal.
                    total += count;
                    n++;
                }
                // SplitFeeTimeEnd set to the last charged day makes FeeDays start at the next day,
                // so running again with the same end time creates no second fee; SplitFeeTimeStart
                // keeps the value from the first run.
                DB.Update(new Ipt_NursFee
                {
                    Id = b.Id,
                    SplitMark = true,
                    SplitTotal = b.SplitTotal + total,
                    SplitFeeTimeStart = b.SplitFeeTimeStart ?? days[0],
                    SplitFeeTimeEnd = days[days.Count - 1],
                    SplitTime = GetNowTime(),
                    SplitLastUserId = CurrUserId,
                    SplitLastUserName = CurrUserName,
                });
            }
            return n;
        }

        /// <summary>
        /// 出区记账：a patient with a transfer or discharge order has every bill charged up to the
        /// order's time, and the long-term ones stopped there.
        /// </summary>
        public ApiResult FeeCreateStop(ArgId arg)
        {
            var pat = GetIptMain(arg.Id);
            var err = VerifyInWard(pat);
            if (err != null) return RetErr(err);
            // The patient needs a transfer or discharge order with a time; that time is both the
            // charge end and the stop time.
            if (!pat.EndOrder || !pat.EndOrderTime.HasValue) return RetErr("转科或出院医嘱不存在");
            var endTime = pat.EndOrderTime.Value;
            // All of the patient's bills are taken, stopped or not, and FeeDays decides what each
            // still owes.
            var bills = DB.Query<Ipt_NursFee>(s => s.IptMainId == pat.Id).ToList();
            var n = InTrans(() =>
            {
                // Fees are created first; the stop then caps FeeDays at endTime for later runs.
                // Bills already stopped keep their earlier stop time, because the filter reads the
                // list loaded before.
                var c = CreateFees(bills, endTime);
                foreach (var b in bills.Where(s => s.FeeType == 1 && !s.StopMark))
                {
                    DB.Update(new Ipt_NursFee { Id = b.Id, StopMark = true, StopTime = endTime, StopUserId = CurrUserId, StopUserName = CurrUserName });
                }
                return c;
            });
            return RetOK($"出区记账成功，生成费用 {n} 条，停帐日期：{endTime:yyyy-MM-dd HH:mm}");
        }

        #endregion

        #region 费用

        /// <summary>
        /// Fee rows of a bill (source 2) or an order (source 1), or of the patient.
        /// </summary>
        public ApiResultList<Ipt_Fee> GetFeeDetail(ArgFeeDetail arg)
        {
            var q = DB.CreateQuery<Ipt_Fee>();
            // OrderId takes precedence over the patient; with neither set the result is empty.
            if (arg.OrderId.IsNotEmpty()) q.WhereAnd(s => s.OrderId == arg.OrderId);
            else if (arg.IptMainId.IsNotEmpty()) q.WhereAnd(s => s.IptMainId == arg.IptMainId);
            else return RetOK(new List<Ipt_Fee>(), 0);
            // Source 1 is fees from order executions and source 2 is fees from nurse bills; any
            // other value gives both.
            if (arg.FeeSource == 1 || arg.FeeSource == 2) q.WhereAnd(s => s.FeeSource == arg.FeeSource);
            if (arg.OrderType == 1 || arg.OrderType == 2) q.WhereAnd(s => s.OrderType == arg.OrderType);
            if (arg.WardId.IsNotEmpty()) q.WhereAnd(s => s.WardId == arg.WardId);
            // DeptId filters on the execution department, not the patient's.
            if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.ExecDeptId == arg.DeptId);
            var list = DB.Query(q.OrderBy(s => s.FeeTime).OrderBy(s => s.AddTime)).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// 冲正
        /// </summary>
        public ApiResult Cancel(ArgId arg)
        {
            var fee = DB.Query<Ipt_Fee>(s => s.Id == arg.Id).ToEntity();
            // CancelFee returns an error message or null, and InTrans passes that string back to
            // choose the reply.
            var err = InTrans(() => CancelFee(fee));
            return err == null ? RetOK("冲正成功") : RetErr(err);
        }

        /// <summary>
        /// 撤销冲正
        /// </summary>
        public ApiResult CancelRedo(ArgId arg)
        {
            var fee = DB.Query<Ipt_Fee>(s => s.Id == arg.Id).ToEntity();
            // CancelFeeRedo follows the same contract of an error message or null.
            var err = InTrans(() => CancelFeeRedo(fee));
            return err == null ? RetOK("撤销冲正成功") : RetErr(err);
        }

        /// <summary>
        /// Builds a one-row header table for printouts; Balance is Deposit minus FeeSum (deposit
        /// 1000 and FeeSum 350 give 650), and a missing age unit joins as empty.
        /// </summary>
        MiniTable PatArgs(string iptMainId)
        {
            return MiniTable.Create(DB.Query(@"SELECT Id AS IptMainId, IptNo, MRNo, PatName, SexName, CONCAT(Age, IFNULL(AgeUnit, '')) AS AgeCaption, SettleTypeName,
 DeptName, WardName, BedName, InTime, InWardTime, Deposit, FeeSum, Deposit - FeeSum AS Balance FROM Ipt_Main WHERE Id = {0}", iptMainId).ToDataTable());
        }

        /// <summary>
        /// 费用清单：the patient's fees of the days from start to end.
        /// </summary>
        public ApiResult<RetPrintData> GetFeeData(ArgFeeData arg)
        {
            // A day is added to the end date, so the whole end day is included: start day 1 and
            // end day 3 select from day 1 00:00 up to but not including day 4 00:00. Cancelled
            // rows and their records are listed too, marked by CancelMark and CancelRecord.
            var detail = DB.Query(@"SELECT Id, FeeTime, FeeSource, OrderType, ItemNo, ItemName, Specs, SellUnit, SellPrice, SellCount, SellAmount, FeeTypeName,
 ExecDeptName, CreateUserName, CancelMark, CancelRecord FROM Ipt_Fee WHERE IptMainId = {0} AND FeeTime >= {1} AND FeeTime < {2} ORDER BY FeeTime, AddTime",
                arg.IptMainId, arg.StartDate.Date, arg.EndDate.Date.AddDays(1)).ToDataTable();
            return RetOK(new RetPrintData { DetailData = MiniTable.Create(detail), Args = PatArgs(arg.IptMainId) });
        }

        /// <summary>
        /// 汇总清单：the patient's fees summed by item.
        /// </summary>
        public ApiResult<RetPrintData> GetFeeGroup(ArgFeeGroup arg)
        {
            // Rows are grouped by item and price, so one item at two prices gives two lines;
            // HAVING drops items whose counts add up to zero.
            var detail = DB.Query(@"SELECT FeeTypeCode, FeeTypeName, ItemNo, ItemName, Specs, SellUnit, SellPrice, SUM(SellCount) AS SellCount, SUM(SellAmount) AS SellAmount
 FROM Ipt_Fee WHERE IptMainId = {0} GROUP BY FeeTypeCode, FeeTypeName, ItemId, ItemNo, ItemName, Specs, SellUnit, SellPrice HAVING SUM(SellCount) <> 0
 ORDER BY FeeTypeCode, ItemName", arg.IptMainId).ToDataTable();
            return RetOK(new RetPrintData { DetailData = MiniTable.Create(detail), Args = PatArgs(arg.IptMainId) });
        }

        #endregion
    }
}
