/*
 * Settles a department's stock ledger period by period. StartTime chains the periods: a new one
 * begins at the EndTime of the last uncancelled settlement, else at the first ledger entry, else
 * today. GetSettle builds an unsaved settlement with in and out totals, balances carried on from
 * the previous one, a value of current stock and one detail per record type. Save rebuilds it
 * through GetSettle and inserts it. SetCancle flags the latest settlement cancelled, so LastSettle
 * returns the one before and the next period starts there again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using His.Com;
using His.Com.Stock;
using His.DBModel;
using static His.Com.Stock.StoSettle;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// 结账：a department's ledger (Sto_Record) from the end of its last settlement to a time,
    /// summed by record type; each settlement carries the balance on from the last one.
    /// </summary>
    public class StoSettleBLL : StoBLLBase
    {
        Sto_Settle LastSettle(string deptId)
        {
            // Cancelled settlements are ignored and the latest EndTime wins; with none, null is
            // returned.
            return DB.Query(DB.CreateQuery<Sto_Settle>().WhereAnd(s => s.DeptId == deptId && s.IsCancel == false).OrderBy(s => s.EndTime, EmQueryOrder.Desc)).ToList().FirstOrDefault();
        }

        DateTime StartTime(string deptId)
        {
            var last = LastSettle(deptId);
            if (last != null) return last.EndTime;
            // With no settlement yet, the period starts at the department's earliest ledger entry,
            // or at midnight today if the ledger is empty.
            var first = DB.Query("SELECT MIN(AddTime) FROM Sto_Record WHERE DeptId = {0}", deptId).ToObject<DateTime?>();
            return first ?? GetNowTime().Date;
        }

        public ApiResult<ViewModel> GetViewModel(ArgId arg)
        {
            return RetOK(new ViewModel { StartTime = StartTime(arg.Id) });
        }

        public ApiResult<RetSettleData> GetSettle(ArgGetSettle arg)
        {
            var dept = GetStoDept(arg.DeptId);
            if (dept == null) return RetErr<RetSettleData>("库存科室不存在");
            var start = StartTime(dept.DeptId);
            // The end must lie after the start: with the last settlement ending at 10:00, an
            // EndTime of 10:00 is refused.
            if (arg.EndTime <= start) return RetErr<RetSettleData>($"结账时间必须大于上次结账时间 {start:yyyy-MM-dd HH:mm:ss}");
            // Pending input lines of the department block settling unless IsIgnoreVerify is set.
            if (!arg.IsIgnoreVerify && DB.QueryExist<Sto_RecordTmp>(s => s.DeptId == dept.DeptId)) return RetErr<RetSettleData>("存在未保存的录入单据");
            var end = arg.EndTime;
            // The window is half-open [start, end): an entry at exactly EndTime falls in the next
            // period, which starts at that EndTime.
            var records = DB.Query<Sto_Record>(s => s.DeptId == dept.DeptId && s.AddTime >= start && s.AddTime < end).ToList();
            var last = LastSettle(dept.DeptId);
            var stock = DB.Query<Sto_Stock_Detail>(s => s.DeptId == dept.DeptId).ToList();
            // In and out are split by the sign of Count, so entries with Count 0 fall in neither
            // total. The stock balances value the batches as they are now, not as at EndTime.
            var main = Stamp(new Sto_Settle
            {
                DeptId = dept.DeptId,
                DeptName = dept.DeptName,
                StoType = dept.StoType,
                StartTime = start,
                EndTime = end,
                SettleNo = NewBNo("JZ"),
                SellAmountIn = records.Where(s => s.Count > 0).Sum(s => s.SellAmount),
                SellAmountOut = records.Where(s => s.Count < 0).Sum(s => s.SellAmount),
                BuyAmountIn = records.Where(s => s.Count > 0).Sum(s => s.BuyAmount),
                BuyAmountOut = records.Where(s => s.Count < 0).Sum(s => s.BuyAmount),
                SellBalanceLast = last?.SellBalance ?? 0,
                BuyBalanceLast = last?.BuyBalance ?? 0,
                SellStockBalance = stock.Sum(s => StockCountTool.GetSellAmount(s, s.StockCount)),
                BuyStockBalance = stock.Sum(s => StockCountTool.GetBuyAmount(s, s.StockCount)),
                AddUserName = CurrUserName,
            });
            main.SellAmount = main.SellAmountIn + main.SellAmountOut;
            main.BuyAmount = main.BuyAmountIn + main.BuyAmountOut;
            // The balance adds the period total to the last one: a last balance of 1000 and a
            // period total of 180 give 1180.
            main.SellBalance = main.SellBalanceLast + main.SellAmount;
            main.BuyBalance = main.BuyBalanceLast + main.BuyAmount;
            // One detail per record type, ordered by type code; SortNo is the position in that
            // order, which GetRecordDetail and the report sort by. The name comes from the group's
            // first entry.
            var details = records.GroupBy(s => s.RecordType).OrderBy(s => s.Key).Select((g, i) => new Sto_Settle_Detail
            {
                Id = NewId(),
                HosId = main.HosId,
                MainId = main.Id,
                StartTime = start,
                EndTime = end,
                RecordType = g.Key,
                RecordTypeName = g.First().RecordTypeName,
                SellAmount = g.Sum(s => s.SellAmount),
                BuyAmount = g.Sum(s => s.BuyAmount),
                SortNo = i,
                AddTime = main.AddTime,
            }).ToList();
            return RetOK(new RetSettleData { SettleMain = new List<Sto_Settle> { main }, SettleDetail = details });
        }

        public ApiResult<RetPrintData> Save(ArgGetSettle arg)
        {
            var data = GetSettle(arg);
            // GetSettle runs again here, so every check and total is evaluated at save time.
            if (!data) return RetErr<RetPrintData>(data.msg);
            return InTrans(() =>
            {
                var main = data.data.SettleMain[0];
                DB.Insert(main);
                foreach (var d in data.data.SettleDetail) DB.Insert(d);
                // The printed report is read back from the rows just inserted.
                return RetOK(GetSettleReport(new ArgId(main.Id)).data, "结账成功，结账单号：" + main.SettleNo);
            });
        }

        /// <summary>
        /// Undoes the department's last settlement.
        /// </summary>
        public ApiResult SetCancle(ArgId arg)
        {
            // Only the latest uncancelled settlement can be cancelled; its header and details get
            // the same cancel time.
            var last = LastSettle(arg.Id);
            if (last == null) return RetErr("没有可取消的结账记录");
            var now = GetNowTime();
            DB.Update(new Sto_Settle { Id = last.Id, IsCancel = true, CancelTime = now });
            DB.ExecSql("UPDATE Sto_Settle_Detail SET IsCancel = 1, CancelTime = {0} WHERE MainId = {1}", now, last.Id);
            return RetOK("已取消结账：" + last.SettleNo);
        }

        public ApiResultList<Sto_Settle> GetRecord(ArgGetRecord arg)
        {
            // A settlement is listed when its period overlaps the range: it ends on or after
            // StartDate and starts on or before EndDate.
            return GetPagerList<Sto_Settle>(arg, q => q.WhereAnd(s => s.DeptId == arg.DeptId && s.EndTime >= arg.StartDate && s.StartTime <= arg.EndDate).OrderBy(s => s.EndTime, EmQueryOrder.Desc));
        }

        public ApiResultList<Sto_Settle_Detail> GetRecordDetail(ArgMainId arg)
        {
            var list = DB.Query(DB.CreateQuery<Sto_Settle_Detail>().WhereAnd(s => s.MainId == arg.MainId).OrderBy(s => s.SortNo)).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult<RetPrintData> GetSettleReport(ArgId arg)
        {
            return RetOK(new RetPrintData
            {
                DetailData = MiniTable.Create(DB.Query("SELECT * FROM Sto_Settle_Detail WHERE MainId = {0} ORDER BY SortNo", arg.Id).ToDataTable()),
                Args = MiniTable.Create(DB.Query("SELECT * FROM Sto_Settle WHERE Id = {0}", arg.Id).ToDataTable()),
            });
        }

        /// <summary>
        /// OutType 1: the settlement's ledger summed by drug; 2: the ledger after the last
        /// settlement; else the settlement's ledger rows.
        /// </summary>
        public ApiResult<MiniTable> GetOutData(ArgOutData arg)
        {
            var m = DB.Query<Sto_Settle>(s => s.Id == arg.SettleId).ToEntity();
            if (m == null) return RetErr<MiniTable>("结账记录不存在");
            System.Data.DataTable dt;
            // OutType 2 starts at the department's current StartTime, which follows the latest
            // uncancelled settlement rather than the one requested.
            if (arg.OutType == 1)
                dt = DB.Query("SELECT DrugId, DrugCode, DrugName, Specs, RecordTypeName, SUM(Count) AS Count FROM Sto_Record WHERE DeptId = {0} AND AddTime >= {1} AND AddTime < {2} GROUP BY DrugId, DrugCode, DrugName, Specs, RecordTypeName", m.DeptId, m.StartTime, m.EndTime).ToDataTable();
            else if (arg.OutType == 2)
                dt = DB.Query("SELECT * FROM Sto_Record WHERE DeptId = {0} AND AddTime >= {1} ORDER BY AddTime", m.DeptId, StartTime(m.DeptId)).ToDataTable();
            else
                dt = DB.Query("SELECT * FROM Sto_Record WHERE DeptId = {0} AND AddTime >= {1} AND AddTime < {2} ORDER BY AddTime", m.DeptId, m.StartTime, m.EndTime).ToDataTable();
            return RetOK(MiniTable.Create(dt));
        }
    }
}
