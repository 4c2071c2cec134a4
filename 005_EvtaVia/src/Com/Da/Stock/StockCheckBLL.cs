/*
 * Runs stock checks. CreateCheck copies a department's batches, with their current stock, into a
 * check sheet and its lines. SetRealStock records a counted amount and its difference on one line,
 * and SaveCheckDetail or SaveCheck post the differences into the stock through Move. A sheet and
 * its lines share MainId and BNo, and the lines' IsCheck and IsSave flags carry the state, so
 * calls go create, count, then save. Once saved, a line can no longer be counted, cancelled or
 * deleted. Writes that touch several rows run inside InTrans.
 */
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.Stock;
using His.DBModel;
using static His.Com.Stock.StockCheck;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// 盘点：a check sheet holds the department's batches with their stock when it was made; the
    /// counted stock (StockCountReal) gives the difference (CheckResult), which saving puts into
    /// the stock (盘点增加 / 盘点减少).
    /// </summary>
    public class StockCheckBLL : StoBLLBase
    {
        public ApiResultList<Sto_Check> GetMains(ArgMains arg)
        {
            return GetPagerList<Sto_Check>(arg, q =>
            {
                // The department and date range are always applied. A null IsSave lists saved and
                // unsaved sheets alike, newest first.
                q.WhereAnd(s => s.DeptId == arg.DeptId && s.AddTime >= arg.StartDate && s.AddTime <= arg.EndDate);
                if (arg.IsSave.HasValue) q.WhereAnd(s => s.IsSave == arg.IsSave.Value);
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        /// <summary>
        /// CheckState 1 not counted, 2 counted; SaveState 1 not saved, 2 saved; CheckResult 1 more
        /// than the stock, 2 less, 3 the same.
        /// </summary>
        public ApiResultList<VSto_Check_Detail> GetDetails(ArgDetails arg)
        {
            return GetPagerList<VSto_Check_Detail>(arg, q =>
            {
                q.WhereAnd(s => s.MainId == arg.MainId);
                // CheckState 2 selects IsCheck true and 1 selects false; 0 adds no filter.
                // SaveState works the same way on IsSave.
                if (arg.CheckState != 0) q.WhereAnd(s => s.IsCheck == (arg.CheckState == 2));
                if (arg.SaveState != 0) q.WhereAnd(s => s.IsSave == (arg.SaveState == 2));
                // CheckResult is the counted stock minus the book stock, so its sign decides the
                // result filter.
                if (arg.CheckResult == 1) q.WhereAnd(s => s.CheckResult > 0);
                if (arg.CheckResult == 2) q.WhereAnd(s => s.CheckResult < 0);
                if (arg.CheckResult == 3) q.WhereAnd(s => s.CheckResult == 0);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.DrugName, arg.SearchValLike) || s.WEx_Like(s.DrugNamePY, arg.SearchValLike) || s.WEx_Like(s.DrugCode, arg.SearchValLike));
                // Lines are sorted by location name, then by drug name.
                q.OrderBy(s => s.LocName).OrderBy(s => s.DrugName);
            });
        }

        /// <summary>
        /// Builds one line from the sheet, the drug row m and the batch d. The sheet fields link
        /// the line to its sheet, drug identity comes from m, and pack, price, supplier, batch and
        /// current StockCount come from d. That StockCount is the book stock the count is later
        /// compared with.
        /// </summary>
        Sto_Check_Detail NewDetail(Sto_Check main, Sto_Stock m, Sto_Stock_Detail d)
        {
            return Stamp(new Sto_Check_Detail
            {
                StoType = m.StoType,
                MainId = main.Id,
                BNo = main.BNo,
                DeptId = main.DeptId,
                DeptName = main.DeptName,
                StockMainId = m.Id,
                StockDetailId = d.Id,
                DrugId = m.DrugId,
                DrugCode = m.DrugCode,
                DrugName = m.DrugName,
                DrugTypeCode = m.DrugTypeCode,
                DrugTypeName = m.DrugTypeName,
                DrugQualityCode = m.DrugQualityCode,
                DrugQualityName = m.DrugQualityName,
                Specs = m.Specs,
                PackCount = d.PackCount,
                PackUnit = d.PackUnit,
                MinUnit = d.MinUnit,
                BuyPrice = d.BuyPrice,
                SellPrice = d.SellPrice,
                IsMinPrice = d.IsMinPrice,
                StockCount = d.StockCount,
                FactoryId = d.FactoryId,
                FactoryName = d.FactoryName,
                SupplierId = d.SupplierId,
                SupplierName = d.SupplierName,
                SupplierBNo = d.SupplierBNo,
                ValidDate = d.ValidDate,
                BatchNo = d.BatchNo,
            });
        }

        /// <summary>
        /// A new sheet of the department's valid batches (with stock unless IsZeroStock), of the
        /// chosen drug types and qualities unless IsAllStock; none when IsEmptyDetail.
        /// </summary>
        public ApiResult<Sto_Check> CreateCheck(ArgCreateCheck arg)
        {
            var dept = GetStoDept(arg.StoDeptId);
            if (dept == null) return RetErr<Sto_Check>("库存科室不存在");
            // The sheet is built in memory with a number from NewBNo using the given prefix; it is
            // written only in the transaction below.
            var main = Stamp(new Sto_Check { DeptId = dept.DeptId, DeptName = dept.DeptName, BNo = NewBNo("PD"), Caption = arg.Caption });
            var details = new List<Sto_Check_Detail>();
            if (!arg.IsEmptyDetail)
            {
                // Keeps the department's drug rows that pass the type and quality filters, keyed
                // by Id for the batch lookup. IsAllStock keeps them all, and a null or empty id
                // list puts no limit on that field.
                var mains = DB.Query<Sto_Stock>(s => s.DeptId == dept.DeptId).ToList()
                    .Where(s => arg.IsAllStock || ((arg.DrugTypeIds == null || arg.DrugTypeIds.Length == 0 || arg.DrugTypeIds.Contains(s.DrugTypeCode))
                        && (arg.DrugQualityIds == null || arg.DrugQualityIds.Length == 0 || arg.DrugQualityIds.Contains(s.DrugQualityCode))))
                    .ToDictionary(s => s.Id);
                // Only valid batches are read. A batch is skipped when its drug row was filtered
                // out, or when its stock is zero or below and IsZeroStock is off.
                foreach (var d in DB.Query<Sto_Stock_Detail>(s => s.DeptId == dept.DeptId && s.IsValid == true).ToList())
                {
                    if (!mains.TryGetValue(d.StockMainId, out var m) || (!arg.IsZeroStock && d.StockCount <= 0)) continue;
                    details.Add(NewDetail(main, m, d));
                }
            }
            // The source amounts price the book stock of every line through StockCountTool; with
            // IsEmptyDetail there are no lines and both sums are 0.
            main.BuyAmountSrc = details.Sum(s => StockCountTool.GetBuyAmount(s, s.StockCount));
            main.SellAmountSrc = details.Sum(s => StockCountTool.GetSellAmount(s, s.StockCount));
            // The sheet and its lines are inserted together inside InTrans.
            return InTrans(() =>
            {
                DB.Insert(main);
                foreach (var d in details) DB.Insert(d);
                return RetOK(main, $"盘点单已生成，共 {details.Count} 条");
            });
        }

        public ApiResult DelCheckStock(ArgId arg)
        {
            var main = DB.Query<Sto_Check>(s => s.Id == arg.Id).ToEntity();
            // Only an unsaved sheet can be deleted; its lines are removed first, then the sheet
            // itself.
            if (main == null) return RetErr("盘点单不存在");
            if (main.IsSave) return RetErr("盘点单已经保存，不能删除");
            return InTrans(() =>
            {
                DB.Delete<Sto_Check_Detail>(s => s.MainId == main.Id);
                DB.Delete<Sto_Check>(s => s.Id == main.Id);
                return RetOK("删除成功");
            });
        }

        public ApiResult AddCheckDetail(ArgAddCheckDetail arg)
        {
            var main = DB.Query<Sto_Check>(s => s.Id == arg.MainId).ToEntity();
            if (main == null || main.IsSave) return RetErr("盘点单不存在或已经保存");
            // A batch may appear only once on a sheet, and it must belong to the sheet's
            // department.
            if (DB.QueryExist<Sto_Check_Detail>(s => s.MainId == arg.MainId && s.StockDetailId == arg.StockDetailId)) return RetErr("该批次已经在盘点单中");
            var d = DB.Query<Sto_Stock_Detail>(s => s.Id == arg.StockDetailId && s.DeptId == main.DeptId).ToEntity();
            if (d == null) return RetErr("库存批次不存在");
            // The drug row is found from the batch's StockMainId, because NewDetail reads its drug
            // fields.
            var m = DB.Query<Sto_Stock>(s => s.Id == d.StockMainId).ToEntity();
            DB.Insert(NewDetail(main, m, d));
            return RetOK("添加成功");
        }

        public ApiResult DelCheckDetail(ArgId arg)
        {
            // A saved line is refused. Otherwise, a RowCount other than 1 means no line has that
            // Id.
            if (DB.QueryExist<Sto_Check_Detail>(s => s.Id == arg.Id && s.IsSave == true)) return RetErr("已经保存的明细不能删除");
            return DB.Delete<Sto_Check_Detail>(s => s.Id == arg.Id).RowCount == 1 ? RetOK("删除成功") : RetErr("明细不存在");
        }

        /// <summary>
        /// The counted stock of a line: RealStockType 1 counts packs, else minimum units.
        /// </summary>
        public ApiResult SetRealStock(ArgSetCheckDetail arg)
        {
            var d = DB.Query<Sto_Check_Detail>(s => s.Id == arg.CheckDetailId).ToEntity();
            if (d == null) return RetErr("明细不存在");
            if (d.IsSave) return RetErr("明细已经保存");
            if (arg.RealStockCount < 0) return RetErr("实点数量不能小于0");
            // RealStockType 1 converts packs to minimum units using PackCount, treating a
            // PackCount of 0 or less as 1. For example, 3 packs of 10 against a book stock of 25
            // gives a real count of 30 and a CheckResult of +5; entering 25 as minimum units gives
            // 0.
            var real = arg.RealStockType == 1 ? arg.RealStockCount * (d.PackCount <= 0 ? 1 : d.PackCount) : arg.RealStockCount;
            DB.Update(new Sto_Check_Detail
            {
                Id = d.Id,
                StockCountReal = real,
                StockCountRealPack = arg.RealStockType == 1 ? arg.RealStockCount : (decimal?)null,
                StockCountRealMin = arg.RealStockType == 1 ? (decimal?)null : arg.RealStockCount,
                CheckResult = real - d.StockCount,
                IsCheck = true,
                Operator = CurrUserName,
                LastTime = GetNowTime(),
            });
            // The difference is shown with up to two decimals: -2.5 stays -2.5 and 5 shows as 5.
            return RetOK($"盘点差异：{real - d.StockCount:0.##}");
        }

        public ApiResult SaveCheckDetailCancel(ArgSetCheckDetail arg)
        {
            var d = DB.Query<Sto_Check_Detail>(s => s.Id == arg.CheckDetailId).ToEntity();
            if (d == null) return RetErr("明细不存在");
            if (d.IsSave) return RetErr("明细已经保存");
            // Clears the count columns and CheckResult and sets IsCheck to 0, putting the line
            // back to not counted so SetRealStock can count it again.
            DB.ExecSql("UPDATE Sto_Check_Detail SET StockCountReal = NULL, StockCountRealPack = NULL, StockCountRealMin = NULL, CheckResult = NULL, IsCheck = 0 WHERE Id = {0}", d.Id);
            return RetOK("已取消盘点");
        }

        /// <summary>
        /// Puts the difference of a counted line into the stock.
        /// </summary>
        public ApiResult SaveCheckDetail(ArgId arg)
        {
            var d = DB.Query<Sto_Check_Detail>(s => s.Id == arg.Id).ToEntity();
            if (d == null) return RetErr("明细不存在");
            if (d.IsSave) return RetErr("明细已经保存");
            // Only a line that is counted and not yet saved can be saved. The stock change and the
            // saved flag are written together inside InTrans.
            if (!d.IsCheck) return RetErr("明细尚未盘点");
            return InTrans(() =>
            {
                SaveDetail(d);
                return RetOK("保存成功");
            });
        }

        void SaveDetail(Sto_Check_Detail d)
        {
            // A null CheckResult counts as 0. A zero difference moves no stock, but the line is
            // still marked saved.
            var diff = d.CheckResult ?? 0;
            if (diff != 0)
            {
                var sd = DB.Query<Sto_Stock_Detail>(s => s.Id == d.StockDetailId).ToEntity();
                // A positive difference is recorded as an increase and a negative one as a
                // decrease. The sheet Id, line Id and BNo are passed along to Move.
                Move(sd, diff, diff > 0 ? EmStoRecordType.盘点增加 : EmStoRecordType.盘点减少, d.MainId, d.Id, d.BNo);
            }
            // Marking the line saved here is what keeps SaveCheck from posting the same line a
            // second time.
            DB.Update(new Sto_Check_Detail { Id = d.Id, IsSave = true, SaveTime = GetNowTime() });
        }

        /// <summary>
        /// Saves the sheet: every counted line not saved yet puts its difference into the stock.
        /// </summary>
        public ApiResult SaveCheck(ArgSaveCheck arg)
        {
            var main = DB.Query<Sto_Check>(s => s.Id == arg.MainId).ToEntity();
            if (main == null) return RetErr("盘点单不存在");
            if (main.IsSave) return RetErr("盘点单已经保存");
            // All lines are read before the transaction. Lines that are counted but unsaved get
            // posted; lines never counted are left as they are and change no stock.
            var details = DB.Query<Sto_Check_Detail>(s => s.MainId == main.Id).ToList();
            return InTrans(() =>
            {
                foreach (var d in details.Where(s => s.IsCheck && !s.IsSave)) SaveDetail(d);
                var counted = details.Where(s => s.IsCheck).ToList();
                // Amount sums, over the counted lines, the value of either the counted stock (null
                // as 0) or the book stock, at the sell price or the buy price.
                decimal Amount(bool sell, bool real) => counted.Sum(s => StockCountTool.GetAmount(s, real ? s.StockCountReal ?? 0 : s.StockCount, sell ? s.SellPrice : s.BuyPrice));
                DB.Update(new Sto_Check
                {
                    Id = main.Id,
                    Caption = arg.Caption.IsEmpty() ? main.Caption : arg.Caption,
                    BuyAmountNew = Amount(false, true),
                    SellAmountNew = Amount(true, true),
                    BuyAmount = Amount(false, true) - Amount(false, false),
                    SellAmount = Amount(true, true) - Amount(true, false),
                    IsSave = true,
                    SaveTime = GetNowTime(),
                    Operator = CurrUserName,
                });
                return RetOK($"盘点保存成功，共 {counted.Count} 条");
            });
        }
    }
}
