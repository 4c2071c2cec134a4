/*
 * Moves inpatient orders (Ipt_Order) through nurse copying and splitting. CopyQuery finds orders
 * whose doctor action (new, stop or cancel) lacks a matching copy flag; Copy sets those flags and
 * the status, and CopyCancel undoes the latest one. Splitting takes copied, valid orders and
 * computes execution times with ExecTimes from the frequency. AddSplit then writes one
 * Ipt_OrderSplit row per time and, for an order with an item, an Ipt_Fee of source 1. The order's
 * SplitLastEndTime marks where the next split starts. SplitDel, SplitCancel and SplitCancelBack
 * remove, void or restore executions and keep their fees in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.Ipt;
using His.DBModel;
using static His.Com.Nurs.NursOrder;

namespace EvtaVia.Com.Da.Nurs
{
    /// <summary>
    /// 医嘱处理：转抄（核对医生的新开、停止、作废医嘱）及撤销、转抄时间调整，分解（执行记录和
    /// 费用）、撤销分解、作废分解记录及恢复
    /// </summary>
    public class NursOrderBLL : NursBLLBase
    {
        /// <summary>
        /// Fields of an order that a split row does not take over.
        /// </summary>
        static readonly string[] SplitIgnore = { "Id", "HosId", "SplitTag", "SplitTime", "CancelMark", "CancelTime", "ExecUserId", "ExecUserName",
            "SellPrice", "AddUserName", "SortNo", "Remark", "AddTime", "AddUserId", "AddHost", "LastTime", "LastHost", "LastUserId" };

        #region 转抄

        /// <summary>
        /// Orders of the ward (or patient, or the given ids) a doctor opened, stopped or cancelled
        /// that no nurse has copied yet.
        /// </summary>
        QueryCondition<Ipt_Order> CopyQuery(string wardId, string iptMainId, string[] orderIds)
        {
            var q = DB.CreateQuery<Ipt_Order>();
            // Every filter is optional and they combine; with no ward, patient or ids, every
            // pending order of every ward is selected.
            if (wardId.IsNotEmpty()) q.WhereAnd(s => s.WardId == wardId);
            if (iptMainId.IsNotEmpty()) q.WhereAnd(s => s.IptMainId == iptMainId);
            if (orderIds != null && orderIds.Length > 0) q.WhereAnd(s => orderIds.Contains(s.Id));
            // An order is picked for any of three copies: a new order not yet copied (a cancelled
            // one is excluded here and picked only as a cancel), a stopped order without its stop
            // copy, or a cancelled order without its cancel copy.
            q.WhereAnd(s => (!s.CopyMark && !s.CancelMark) || (s.StopMark && !s.CopyStopMark) || (s.CancelMark && !s.CopyCancelMark));
            return q.OrderBy(s => s.BedName).OrderBy(s => s.IptMainId).OrderBy(s => s.SortNo).OrderBy(s => s.OrderTime);
        }

        public ApiResultList<Ipt_Order> GetCopyOrder(ArgCopyOrder arg)
        {
            // IsAll ignores OrderIds and takes everything of the ward or patient.
            var list = DB.Query(CopyQuery(arg.WardId, arg.IptMainId, arg.IsAll ? null : arg.OrderIds)).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// Keeps the status number and its name in step, with the name taken from the enum.
        /// </summary>
        void SetStatus(Ipt_Order m, EmIptOrderStatus status)
        {
            m.OrderStatus = (int)status;
            m.OrderStatusName = status.ToString();
        }

        /// <summary>
        /// 转抄：each order takes the copy of whatever the doctor did to it (new, stop, cancel).
        /// </summary>
        public ApiResult Copy(ArgCopy arg)
        {
            // An empty selection without IsAll is refused, because CopyQuery with no ids would
            // select the whole ward.
            if (!arg.IsAll && (arg.OrderIds == null || arg.OrderIds.Length == 0)) return RetErr("未选中任何医嘱");
            var list = DB.Query(CopyQuery(arg.WardId, arg.IptMainId, arg.IsAll ? null : arg.OrderIds)).ToList();
            if (list.Count == 0) return RetErr("没有需要转抄的医嘱");
            // One copy time serves the whole batch and defaults to now.
            var time = arg.CopyTime ?? GetNowTime();
            InTrans(() =>
            {
                foreach (var o in list)
                {
                    // CopyMark is set on every order touched, even when only its stop or cancel is
                    // being copied.
                    var m = new Ipt_Order { Id = o.Id, CopyMark = true, LastTime = GetNowTime(), LastUserId = CurrUserId };
                    // These checks are not exclusive: an order opened and stopped before its first
                    // copy gets both copies at once, and its status ends as the last one applied
                    // (stop over new, cancel over both).
                    if (!o.CopyMark && !o.CancelMark)
                    {
                        m.CopyNewMark = true;
                        m.CopyNewTime = time;
                        m.CopyNewNurseId = CurrUserId;
                        m.CopyNewNurseName = CurrUserName;
                        SetStatus(m, EmIptOrderStatus.新开转抄);
                    }
                    if (o.StopMark && !o.CopyStopMark)
                    {
                        m.CopyStopMark = true;
                        m.CopyStopTime = time;
                        m.CopyStopNurseId = CurrUserId;
                        m.CopyStopNurseName = CurrUserName;
                        SetStatus(m, EmIptOrderStatus.停止转抄);
                    }
                    if (o.CancelMark && !o.CopyCancelMark)
                    {
                        m.CopyCancelMark = true;
                        m.CopyCancelTime = time;
                        m.CopyCancelNurseId = CurrUserId;
                        m.CopyCancelNurseName = CurrUserName;
                        SetStatus(m, EmIptOrderStatus.作废转抄);
                    }
                    DB.Update(m);
                }
                return 0;
            });
            return RetOK($"转抄成功，共 {list.Count} 条医嘱");
        }

        /// <summary>
        /// 撤销转抄：the last copy of the order is undone (cancel, else stop, else new — the new
        /// one only while nothing of it was split).
        /// </summary>
        public ApiResult CopyCancel(ArgCopyCancel arg)
        {
            var o = DB.Query<Ipt_Order>(s => s.Id == arg.OrderId).ToEntity();
            if (o == null) return RetErr("医嘱不存在");
            if (!o.CopyMark) return RetErr("该医嘱未转抄");
            var m = new Ipt_Order { Id = o.Id, LastTime = GetNowTime(), LastUserId = CurrUserId };
            // Undoing goes in the reverse order of the statuses: cancel first, then stop, then
            // new.
            if (o.CopyCancelMark)
            {
                m.CopyCancelMark = false;
                m.CopyCancelTime = null;
                m.CopyCancelNurseId = null;
                m.CopyCancelNurseName = null;
                SetStatus(m, EmIptOrderStatus.作废);
            }
            else if (o.CopyStopMark)
            {
                m.CopyStopMark = false;
                m.CopyStopTime = null;
                m.CopyStopNurseId = null;
                m.CopyStopNurseName = null;
                SetStatus(m, EmIptOrderStatus.停止);
            }
            else
            {
                // The new copy can be undone only while no live split row exists; voided
                // executions do not block it.
                if (DB.QueryExist<Ipt_OrderSplit>(s => s.OrderId == o.Id && !s.CancelMark)) return RetErr("医嘱已分解，不能撤销转抄");
                // CopyMark is cleared only here, so after undoing a stop or cancel copy the order
                // still counts as copied.
                m.CopyMark = false;
                m.CopyNewMark = false;
                m.CopyNewTime = null;
                m.CopyNewNurseId = null;
                m.CopyNewNurseName = null;
                SetStatus(m, EmIptOrderStatus.新开);
            }
            DB.Update(m);
            return RetOK("撤销转抄成功");
        }

        /// <summary>
        /// 调整转抄时间：only the times of copies that were made.
        /// </summary>
        public ApiResult EditOrder(ArgEditOrder arg)
        {
            var o = DB.Query<Ipt_Order>(s => s.Id == arg.OrderId).ToEntity();
            if (o == null) return RetErr("医嘱不存在");
            var m = new Ipt_Order { Id = o.Id };
            var n = 0;
            // Each time changes only when it is given and that copy exists (the new time checks
            // CopyMark); n counts the changes, and none gives an error.
            if (arg.CopyNewTime.HasValue && o.CopyMark) { m.CopyNewTime = arg.CopyNewTime; n++; }
            if (arg.CopyStopTime.HasValue && o.CopyStopMark) { m.CopyStopTime = arg.CopyStopTime; n++; }
            if (arg.CopyCancelTime.HasValue && o.CopyCancelMark) { m.CopyCancelTime = arg.CopyCancelTime; n++; }
            if (n == 0) return RetErr("没有可修改的转抄时间");
            m.LastTime = GetNowTime();
            m.LastUserId = CurrUserId;
            DB.Update(m);
            return RetOK("修改转抄时间成功");
        }

        #endregion

        #region 分解

        /// <summary>
        /// Copied, valid orders of the ward (or patient, or ids) with executions before the split
        /// time that are not split yet.
        /// </summary>
        List<Ipt_Order> SplitOrders(ArgSplit arg, DateTime splitTime)
        {
            var q = DB.CreateQuery<Ipt_Order>();
            if (arg.WardId.IsNotEmpty()) q.WhereAnd(s => s.WardId == arg.WardId);
            if (arg.IptMainId.IsNotEmpty()) q.WhereAnd(s => s.IptMainId == arg.IptMainId);
            // Ids narrow the selection further; they do not replace the ward or patient filters.
            if (arg.OrderIds != null && arg.OrderIds.Length > 0) q.WhereAnd(s => arg.OrderIds.Contains(s.Id));
            // Orders qualify when they are copied, not cancelled, not finished (SplitEndMark) and
            // ordered before the split time.
            q.WhereAnd(s => s.CopyMark && !s.CancelMark && !s.SplitEndMark && s.OrderTime < splitTime);
            // An order already split up to the split time drops out: after a split up to day 5
            // 00:00, calling again with the same time finds nothing.
            q.WhereAnd(s => s.SplitLastEndTime == null || s.SplitLastEndTime < splitTime);
            q.OrderBy(s => s.BedName).OrderBy(s => s.IptMainId).OrderBy(s => s.SortNo).OrderBy(s => s.OrderTime);
            return DB.Query(q).ToList();
        }

        public ApiResultList<Ipt_Order> GetSplitOrder(ArgSplit arg)
        {
            var list = SplitOrders(arg, arg.SplitTime);
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// The execution times of an order from its start to before end: the frequency's times of
        /// day (09:00,13:00...), else its times a day evenly from the order time (once a day when there is none).
        /// A temporary order executes once, at its order time.
        /// </summary>
        public static IEnumerable<DateTime> ExecTimes(Ipt_Order o, Dict_Frequency freq, DateTime end)
        {
            // Anything but a long-term order is temporary: one execution at its order time, if
            // that is before end.
            if (o.OrderType != (int)EmIptOrderType.长期医嘱)
            {
                if (o.OrderTime < end) yield return o.OrderTime;
                yield break;
            }
            // With times of day 08:00 and 16:00, an order on day 1 10:00 and an end of day 3 00:00
            // give day 1 16:00, day 2 08:00 and day 2 16:00; day 1 08:00 is before the order time
            // and is skipped.
            var times = freq?.GetTimes();
            if (times != null && times.Count > 0)
            {
                for (var day = o.OrderTime.Date; day < end; day = day.AddDays(1))
                {
                    foreach (var t in times)
                    {
                        var x = day + t;
                        if (x >= o.OrderTime && x < end) yield return x;
                    }
                }
                yield break;
            }
            // Without times of day, executions are spaced 1440 / CycleDayCount minutes from the
            // exact order time, by integer division: 3 a day gives every 480 minutes and 7 a day
            // every 205.
            var minutes = freq == null || freq.CycleDayCount <= 0 ? 1440 : 1440 / freq.CycleDayCount;
            for (var x = o.OrderTime; x < end; x = x.AddMinutes(minutes)) yield return x;
        }

        /// <summary>
        /// 分解：execution rows (Ipt_OrderSplit) and their fees up to the split time, or the next
        /// single execution (IsOnce).
        /// </summary>
        public ApiResult Split(ArgSplit arg)
        {
            var now = GetNowTime();
            // For IsOnce a horizon of 31 days ahead lets the next execution be found even when it
            // is days away; only the first is then taken.
            var splitTime = arg.IsOnce ? now.AddDays(31) : arg.SplitTime;
            var orders = SplitOrders(arg, splitTime);
            if (orders.Count == 0) return RetErr("没有需要分解的医嘱");
            // One tag marks every row made by this call, and SplitDel uses it to find the last
            // split.
            var tag = NewId();
            var pats = new Dictionary<string, Ipt_Main>();
            var freqs = new Dictionary<string, Dict_Frequency>();
            var total = 0;
            InTrans(() =>
            {
                foreach (var o in orders)
                {
                    var end = splitTime;
                    // A stopped order ends at its stop time when that is earlier than the split
                    // time.
                    if (o.StopMark && o.StopTime.HasValue && o.StopTime.Value < end) end = o.StopTime.Value;
                    var code = o.FrequencyCode ?? "";
                    if (!freqs.TryGetValue(code, out var freq)) freqs[code] = freq = DB.Query<Dict_Frequency>(s => s.FrequencyCode == code).ToEntity();
                    var from = o.SplitLastEndTime;
                    // Times before SplitLastEndTime are dropped. Since ExecTimes excludes its end
                    // and this filter keeps times equal to from, consecutive splits neither skip
                    // nor repeat a time.
                    var xs = ExecTimes(o, freq, end).Where(x => from == null || x >= from.Value);
                    if (arg.IsOnce) xs = xs.Take(1);
                    var list = xs.ToList();
                    if (!pats.TryGetValue(o.IptMainId, out var pat)) pats[o.IptMainId] = pat = GetIptMain(o.IptMainId);
                    foreach (var x in list) AddSplit(o, pat, x, tag, now);
                    total += list.Count;
                    // SplitTotal grows by executions × SplitCount, in the order's unit.
                    var m = new Ipt_Order
                    {
                        Id = o.Id,
                        SplitTotal = o.SplitTotal + list.Count * SplitCount(o),
                        SplitLastTime = now,
                        SplitLastStartTime = from ?? o.OrderTime,
                        SplitLastUserId = CurrUserId,
                        SplitLastUserName = CurrUserName,
                    };
                    // A single split moves the end one second past its execution so the next call
                    // starts after it, or keeps the old end when nothing was found; a normal split
                    // moves it to the effective end.
                    if (arg.IsOnce) m.SplitLastEndTime = list.Count > 0 ? list[0].AddSeconds(1) : from;
                    else m.SplitLastEndTime = end;
                    if (list.Count > 0) m.SplitLastExecTime = list[list.Count - 1];
                    // A temporary order is finished once it has its one execution.
                    if (o.OrderType != (int)EmIptOrderType.长期医嘱 && list.Count > 0) m.SplitEndMark = true;
                    // A stopped order is finished once split up to its stop time, so SplitOrders
                    // skips it from then on.
                    if (o.StopMark && o.StopTime.HasValue && m.SplitLastEndTime >= o.StopTime.Value) m.SplitEndMark = true;
                    DB.Update(m);
                }
                return 0;
            });
            return RetOK($"分解成功，{orders.Count} 条医嘱，生成执行记录 {total} 条");
        }

        /// <summary>
        /// One execution of the order at time x and, for an order with an item, its fee.
        /// </summary>
        void AddSplit(Ipt_Order o, Ipt_Main pat, DateTime x, string tag, DateTime now)
        {
            // Price and unit follow IsMinUnit: the minimum-unit price and unit, or else the
            // pack's.
            var price = o.IsMinUnit ? o.SellPriceMin : o.SellPrice;
            var count = SplitCount(o);
            var sp = new Ipt_OrderSplit();
            sp.CopyObject(o, SplitIgnore);
            sp.Id = NewId();
            sp.OrderId = o.Id;
            sp.SplitTag = tag;
            sp.SplitTime = now;
            sp.StartTime = x;
            sp.EndTime = x;
            sp.Unit = o.IsMinUnit ? o.MinUnit : o.PackUnit;
            sp.SellPrice = price;
            sp.SellCount = count;
            sp.Count = count;
            // The amount is rounded to cents: 2 packs at 15.655 give 31.31.
            sp.Amount = Math.Round(count * price, 2);
            Stamp(sp);
            DB.Insert(sp);
            // Without an item or a patient, only the execution row is written.
            if (o.ItemId.IsEmpty() || pat == null) return;
            // The fee is source 1 at the execution time; OrderSplitId links it to this row, which
            // SplitDel and SplitCancel look up.
            var fee = NewFee(pat, 1, o.OrderType, x, count, price);
            fee.OrderItemType = o.OrderItemType;
            fee.OrderItemTypeName = o.OrderItemTypeName;
            fee.OrderId = o.Id;
            fee.OrderSplitId = sp.Id;
            fee.StockMainId = o.StockMainId;
            fee.GroupNo = o.GroupNo;
            fee.GroupText = o.GroupText;
            fee.ItemId = o.ItemId;
            fee.ItemNo = o.ItemNo;
            fee.ItemNoCust = o.ItemNoCust;
            fee.ItemName = o.ItemName;
            fee.Specs = o.Specs;
            fee.FeeTypeCode = o.FeeTypeCode;
            fee.FeeTypeName = o.FeeTypeName;
            fee.SellUnit = sp.Unit;
            fee.IsMinUnit = o.IsMinUnit;
            fee.ExecDeptId = o.ExecDeptId;
            fee.ExecDeptName = o.ExecDeptName;
            // Drug and herbal-medicine fees are flagged as stock items.
            fee.IsStock = o.OrderItemType == (int)EmIptOrderItemType.药品 || o.OrderItemType == (int)EmIptOrderItemType.中药;
            AddFee(fee);
        }

        /// <summary>
        /// One execution's count in the order's unit: OnceCount counts minimum units, so an order
        /// by the pack (PackCount minimum units each) takes the whole packs they need.
        /// </summary>
        static decimal SplitCount(Ipt_Order o)
        {
            // With PackCount 10 and a pack-unit order, OnceCount 3 gives Ceiling(0.3) = 1 pack and
            // 25 gives 3 packs; PackCount 1 or less uses OnceCount as it is.
            return o.IsMinUnit || o.PackCount <= 1 ? o.OnceCount : Math.Ceiling(o.OnceCount / o.PackCount);
        }

        public ApiResultList<Ipt_OrderSplit> GetSplitRecord(ArgSplitRecord arg)
        {
            // Every row of the order is returned, voided or executed included, in execution-time
            // order.
            var q = DB.CreateQuery<Ipt_OrderSplit>().WhereAnd(s => s.OrderId == arg.OrderId);
            if (arg.WardId.IsNotEmpty()) q.WhereAnd(s => s.WardId == arg.WardId);
            var list = DB.Query(q.OrderBy(s => s.StartTime)).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// 撤销分解：the order's executions not done nor voided (all, or those of the last split)
        /// go with their fees; the order may be split again from there.
        /// </summary>
        public ApiResult SplitDel(ArgSplitDel arg)
        {
            var o = DB.Query<Ipt_Order>(s => s.Id == arg.OrderId).ToEntity();
            if (o == null) return RetErr("医嘱不存在");
            var all = DB.Query<Ipt_OrderSplit>(s => s.OrderId == o.Id).ToList();
            // Executed and voided rows are always kept.
            var dels = all.Where(s => !s.ExecMark && !s.CancelMark).ToList();
            if (arg.IsLastSplit && all.Count > 0)
            {
                // The last split is the tag of the row with the latest SplitTime among all rows,
                // kept ones included, so if that split has nothing deletable, no row is removed.
                var last = all.OrderByDescending(s => s.SplitTime).First().SplitTag;
                dels = dels.Where(s => s.SplitTag == last).ToList();
            }
            if (dels.Count == 0) return RetErr("没有可撤销的分解记录");
            var ids = dels.Select(s => s.Id).ToArray();
            var fees = DB.Query<Ipt_Fee>(s => ids.Contains(s.OrderSplitId)).ToList();
            // A single settled fee blocks the whole undo.
            if (fees.Any(s => s.SettleMark)) return RetErr("分解记录的费用已结算，不能撤销");
            InTrans(() =>
            {
                // Each fee is deleted and its amount taken off the patient's running total through
                // AddFeeSum.
                foreach (var f in fees)
                {
                    DB.Delete(f);
                    AddFeeSum(f.IptMainId, -f.SellAmount);
                }
                DB.Delete<Ipt_OrderSplit>(s => ids.Contains(s.Id));
                // The order's split end moves back to one second after the latest kept execution,
                // or to null so the next split starts at the order time. SplitEndMark is cleared
                // so SplitOrders takes the order again, and SplitTotal drops by the deleted
                // counts, never below 0.
                var rest = all.Where(s => !ids.Contains(s.Id)).ToList();
                var m = new Ipt_Order
                {
                    Id = o.Id,
                    SplitEndMark = false,
                    SplitTotal = Math.Max(0, o.SplitTotal - dels.Sum(s => s.Count)),
                    SplitLastEndTime = rest.Count == 0 ? (DateTime?)null : rest.Max(s => s.StartTime).AddSeconds(1),
                    SplitLastExecTime = rest.Count == 0 ? (DateTime?)null : rest.Max(s => s.StartTime),
                };
                DB.Update(m);
                return 0;
            });
            return RetOK($"撤销分解成功，共 {dels.Count} 条");
        }

        /// <summary>
        /// 作废：the execution is voided and its fee reversed.
        /// </summary>
        public ApiResult SplitCancel(ArgId arg)
        {
            var sp = DB.Query<Ipt_OrderSplit>(s => s.Id == arg.Id).ToEntity();
            if (sp == null) return RetErr("分解记录不存在");
            if (sp.CancelMark) return RetErr("该分解记录已作废");
            // The fee looked up is the live charge: not a cancel record and not already cancelled.
            var fee = DB.Query<Ipt_Fee>(s => s.OrderSplitId == sp.Id && !s.CancelRecord && !s.CancelMark).ToEntity();
            if (fee != null && fee.SettleMark) return RetErr("该分解记录的费用已结算");
            // Here InTrans returns the ApiResult itself; if CancelFee reports an error, the split
            // row is left unmarked.
            return InTrans(() =>
            {
                if (fee != null)
                {
                    var err = CancelFee(fee);
                    if (err != null) return RetErr(err);
                }
                DB.Update(new Ipt_OrderSplit { Id = sp.Id, CancelMark = true, CancelTime = GetNowTime(), CancelUserId = CurrUserId, CancelUserName = CurrUserName });
                return RetOK("作废成功");
            });
        }

        /// <summary>
        /// 取消作废：the execution and its fee are valid again.
        /// </summary>
        public ApiResult SplitCancelBack(ArgId arg)
        {
            var sp = DB.Query<Ipt_OrderSplit>(s => s.Id == arg.Id).ToEntity();
            if (sp == null) return RetErr("分解记录不存在");
            if (!sp.CancelMark) return RetErr("该分解记录未作废");
            // The fee looked up is the cancelled original (CancelMark set, not the cancel record),
            // which CancelFeeRedo makes valid again.
            var fee = DB.Query<Ipt_Fee>(s => s.OrderSplitId == sp.Id && !s.CancelRecord && s.CancelMark).ToEntity();
            return InTrans(() =>
            {
                if (fee != null)
                {
                    var err = CancelFeeRedo(fee);
                    if (err != null) return RetErr(err);
                }
                // The cancel time and user are set back to NULL along with the mark, so the row
                // reads like one never voided.
                DB.ExecSql("UPDATE Ipt_OrderSplit SET CancelMark = 0, CancelTime = NULL, CancelUserId = NULL, CancelUserName = NULL WHERE Id = {0}", sp.Id);
                return RetOK("取消作废成功");
            });
        }

        #endregion
    }
}
