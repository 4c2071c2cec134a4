/*
 * Handles inpatient pharmacy dispensing and returns, and the execution of other split orders.
 * Splits is the shared filter used by all three write paths, and each save method forces
 * ExecStatus itself. OutSave takes stock per split in FIFO order and writes negative-count detail
 * rows. It then marks the split and its Ipt_Fee rows executed, inserts the main record after its
 * totals are final, and stores the trace codes. BackSave mirrors unreturned outgoing details with
 * flipped signs, puts the quantity back into each source batch and clears the execution marks.
 * OrderExec writes one Exe_IptDetail per split. OrderExecCancel undoes a single split only when
 * none of its dispensed drug is still out.
 */
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.Stock;
using His.DBModel;
using static His.Com.Stock.IptExec;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// 住院发药: the split inpatient orders (Ipt_OrderSplit) of drugs a pharmacy executes take the
    /// drug out of its stock (Sto_IptExec, Sto_IptExec_Detail); 住院退药 puts it back. 住院执行:
    /// the execution department marks other split orders executed (Exe_IptDetail).
    /// </summary>
    public class IptExecBLL : StoBLLBase
    {
        /// <summary>
        /// ExecStatus 0: not executed yet, 1: executed; drugs (with a stock row) only when drugs.
        /// </summary>
        List<Ipt_OrderSplit> Splits(ArgSplitData arg, bool drugs)
        {
            // Any ExecStatus other than 1 selects unexecuted splits.
            var executed = arg.ExecStatus == 1;
            // Only an end bound applies to SplitTime, so every pending split up to EndTime is
            // included, however old. Cancelled splits are always excluded.
            var q = DB.CreateQuery<Ipt_OrderSplit>().WhereAnd(s => s.ExecDeptId == arg.ExecDeptId && s.SplitTime <= arg.EndTime && s.CancelMark == false && s.ExecMark == executed);
            // Drug mode drops splits whose StockMainId is null or empty.
            if (drugs) q.WhereAnd(s => s.StockMainId != null && s.StockMainId != "");
            if (arg.WardId.IsNotEmpty()) q.WhereAnd(s => s.WardId == arg.WardId);
            if (arg.IptMainId.IsNotEmpty()) q.WhereAnd(s => s.IptMainId == arg.IptMainId);
            // A null or empty id array puts no restriction on the rows.
            if (arg.OrderSplitIds != null && arg.OrderSplitIds.Length > 0) q.WhereAnd(s => arg.OrderSplitIds.Contains(s.Id));
            if (arg.SearchText.IsNotEmpty())
            {
                var like = "%" + arg.SearchText + "%";
                q.WhereAnd(s => s.WEx_Like(s.PatName, like) || s.WEx_Like(s.IptNo, like) || s.WEx_Like(s.BedName, like) || s.WEx_Like(s.ItemName, like));
            }
            // Rows are ordered by ward, bed, patient, sort number and split time. The save methods
            // take the main record's ward from the first row of this order.
            return DB.Query(q.OrderBy(s => s.WardId).OrderBy(s => s.BedName).OrderBy(s => s.IptMainId).OrderBy(s => s.SortNo).OrderBy(s => s.SplitTime)).ToList();
        }

        public ApiResultList<Ipt_OrderSplit> GetSplitData(ArgSplitData arg)
        {
            var list = Splits(arg, true);
            return RetOK(list, list.Count);
        }

        public ApiResult OutSave(ArgSaveDrug arg)
        {
            // The caller's ExecStatus is overwritten, so only unexecuted splits are dispensed.
            arg.ExecStatus = 0;
            var splits = Splits(arg, true);
            if (splits.Count == 0) return RetErr("没有需要发药的记录");
            var dept = GetStoDept(arg.ExecDeptId);
            if (dept == null) return RetErr("药房不存在");
            return InTrans(() =>
            {
                var now = GetNowTime();
                var main = Stamp(new Sto_IptExec
                {
                    RecordType = (int)EmStoRecordType.住院执行,
                    RecordTypeName = EmStoRecordType.住院执行.ToString(),
                    DeptId = dept.DeptId,
                    DeptName = dept.DeptName,
                    BNo = NewBNo("ZF"),
                    WardId = splits[0].WardId,
                    WardName = splits[0].WardName,
                    Caption = "住院发药",
                    BuyAmount = 0,
                    SellAmount = 0,
                });
                foreach (var split in splits)
                {
                    // The stock row is looked up first by the split's StockMainId within this
                    // pharmacy. If that fails, any stock row of the same drug in the pharmacy is
                    // used. If neither exists, StoException is thrown.
                    var stock = DB.Query<Sto_Stock>(s => s.Id == split.StockMainId && s.DeptId == dept.DeptId).ToEntity()
                        ?? DB.Query<Sto_Stock>(s => s.DeptId == dept.DeptId && s.DrugId == split.ItemId).ToEntity();
                    if (stock == null) throw new StoException(split.ItemName + " 在" + dept.DeptName + "没有库存");
                    // A PackCount of zero or less counts as 1, which keeps the division below from
                    // dividing by zero.
                    var pack = stock.PackCount <= 0 ? 1 : stock.PackCount;
                    // The quantity is converted to minimum units. For example, SellCount 2 in
                    // packs with PackCount 10 gives 20, and SellPrice 30 per pack gives priceMin
                    // 3.
                    var count = split.IsMinUnit ? split.SellCount : split.SellCount * pack;
                    var priceMin = split.IsMinUnit ? split.SellPrice : split.SellPrice / pack;
                    // Each record TakeFifo yields becomes one detail row, so one split can produce
                    // several rows across batches.
                    foreach (var rec in TakeFifo(stock, count, EmStoRecordType.住院执行, main.Id, split.Id, main.BNo))
                    {
                        var d = Stamp(new Sto_IptExec_Detail
                        {
                            RecordType = main.RecordType,
                            RecordTypeName = main.RecordTypeName,
                            PharmacyId = dept.DeptId,
                            PharmacyName = dept.DeptName,
                            DeptId = split.DeptId,
                            DeptName = split.DeptName,
                            WardId = split.WardId,
                            WardName = split.WardName,
                            BedId = split.BedId,
                            BedName = split.BedName,
                            IptMainId = split.IptMainId,
                            IptNo = split.IptNo,
                            PatName = split.PatName,
                            SexName = split.SexName,
                            Age = split.Age,
                            AgeUnit = split.AgeUnit,
                            OrderId = split.OrderId,
                            OrderSplitId = split.Id,
                            FeeTime = split.SplitTime,
                            FeeTypeCode = split.FeeTypeCode,
                            FeeTypeName = split.FeeTypeName,
                            MainId = main.Id,
                            BNo = main.BNo,
                            StockMainId = rec.StockMainId,
                            StockDetailId = rec.StockDetailId,
                            DrugId = rec.DrugId,
                            DrugCode = rec.DrugCode,
                            DrugName = rec.DrugName,
                            DosageFormCode = split.DosageFormCode,
                            DosageFormName = split.DosageFormName,
                            Specs = rec.Specs,
                            PackCount = rec.PackCount,
                            PackUnit = rec.PackUnit,
                            MinUnit = rec.MinUnit,
                            IsMinPrice = true,
                            Count = -rec.Count,
                            Unit = rec.MinUnit,
                            IsMinUnit = true,
                            SellPrice = priceMin,
                            SellPriceSto = rec.SellPrice,
                            BuyPrice = rec.BuyPrice,
                            BuyPriceSto = rec.BuyPrice,
                            SellAmount = priceMin * -rec.Count,
                            SellAmountSto = -rec.SellAmount,
                            BuyAmount = -rec.BuyAmount,
                            BuyAmountSto = -rec.BuyAmount,
                            FactoryId = rec.FactoryId,
                            FactoryName = rec.FactoryName,
                            ValidDate = rec.ValidDate,
                            BatchNo = rec.BatchNo,
                            TraceCode = arg.TraceCodes == null ? null : string.Join(",", arg.TraceCodes),
                        });
                        DB.Insert(d);
                        // The main totals add up the negative detail amounts, so a dispensing
                        // bill's totals are negative.
                        main.BuyAmount += d.BuyAmount;
                        main.SellAmount += d.SellAmount;
                    }
                    // The split and its Ipt_Fee rows are stamped with the same main id and time.
                    DB.Update(new Ipt_OrderSplit { Id = split.Id, ExecMark = true, ExecMainId = main.Id, ExecUserId = CurrUserId, ExecUserName = CurrUserName, ExecTime = now });
                    DB.ExecSql("UPDATE Ipt_Fee SET ExecMark = 1, ExecMainId = {0}, ExecUserId = {1}, ExecUserName = {2}, ExecTime = {3} WHERE OrderSplitId = {4}", main.Id, CurrUserId, CurrUserName, now, split.Id);
                }
                // The main record is inserted after the loop, once the totals are accumulated.
                DB.Insert(main);
                // A null TraceCodes list inserts no trace rows.
                foreach (var code in arg.TraceCodes ?? new List<string>())
                {
                    DB.Insert(new Sto_TraceCode { TraceCode = code, RecordId = main.Id, RecordType = main.RecordType, AddTime = now });
                }
                return RetOK($"发药成功，共 {splits.Count} 条，单号：{main.BNo}");
            });
        }

        /// <summary>
        /// 住院退药: the drugs of executed split orders go back to the batches they came from.
        /// </summary>
        public ApiResult BackSave(ArgSaveDrug arg)
        {
            // Forced to 1 so only executed splits are considered for a return.
            arg.ExecStatus = 1;
            var splits = Splits(arg, true);
            if (splits.Count == 0) return RetErr("没有需要退药的记录");
            var dept = GetStoDept(arg.ExecDeptId);
            if (dept == null) return RetErr("药房不存在");
            var ids = splits.Select(s => s.Id).ToList();
            var out_ = (int)EmStoRecordType.住院执行;
            // Only outgoing detail rows not yet returned are taken. These are read before InTrans
            // starts.
            var details = DB.Query<Sto_IptExec_Detail>(s => ids.Contains(s.OrderSplitId) && s.RecordType == out_ && s.IsBack == false).ToList();
            return InTrans(() =>
            {
                var main = Stamp(new Sto_IptExec
                {
                    RecordType = (int)EmStoRecordType.住院撤销,
                    RecordTypeName = EmStoRecordType.住院撤销.ToString(),
                    DeptId = dept.DeptId,
                    DeptName = dept.DeptName,
                    BNo = NewBNo("ZT"),
                    WardId = splits[0].WardId,
                    WardName = splits[0].WardName,
                    Caption = "住院退药",
                    BuyAmount = 0,
                    SellAmount = 0,
                });
                foreach (var d in details)
                {
                    var batch = DB.Query<Sto_Stock_Detail>(s => s.Id == d.StockDetailId).ToEntity();
                    // The clone keeps the patient, drug, batch and price fields. The id, the bill
                    // and the sign of every count and amount are replaced, e.g. Count -20 becomes
                    // 20.
                    var back = (Sto_IptExec_Detail)d.Clone();
                    Stamp(back);
                    back.Id = NewId();
                    back.MainId = main.Id;
                    back.BNo = main.BNo;
                    back.RecordType = main.RecordType;
                    back.RecordTypeName = main.RecordTypeName;
                    back.Count = -d.Count;
                    back.SellAmount = -d.SellAmount;
                    back.SellAmountSto = -d.SellAmountSto;
                    back.BuyAmount = -d.BuyAmount;
                    back.BuyAmountSto = -d.BuyAmountSto;
                    // The original and the return row point to each other through BackDetailId;
                    // see the update of d below.
                    back.BackDetailId = d.Id;
                    back.SetAllFieldChanged();
                    // The original detail's count and its source batch are passed to Move, with
                    // back.Id as the detail reference.
                    Move(batch, d.Count, EmStoRecordType.住院撤销, main.Id, back.Id, main.BNo);
                    DB.Insert(back);
                    DB.Update(new Sto_IptExec_Detail { Id = d.Id, IsBack = true, BackDetailId = back.Id });
                    main.BuyAmount += back.BuyAmount;
                    main.SellAmount += back.SellAmount;
                }
                DB.Insert(main);
                // Runs after the return rows are inserted, so the subquery on MainId finds exactly
                // the splits that had a detail returned.
                DB.ExecSql("UPDATE Ipt_OrderSplit SET ExecMark = 0, ExecMainId = NULL, ExecUserId = NULL, ExecUserName = NULL, ExecTime = NULL WHERE Id IN (SELECT OrderSplitId FROM Sto_IptExec_Detail WHERE MainId = {0})", main.Id);
                // The fee rows lose ExecMark, ExecMainId and ExecTime, but their user fields stay
                // as they were.
                DB.ExecSql("UPDATE Ipt_Fee SET ExecMark = 0, ExecMainId = NULL, ExecTime = NULL WHERE OrderSplitId IN (SELECT OrderSplitId FROM Sto_IptExec_Detail WHERE MainId = {0})", main.Id);
                // The count reported is the number of returned detail rows, not the number of
                // splits.
                return RetOK($"退药成功，共 {details.Count} 条，单号：{main.BNo}");
            });
        }

        public ApiResultList<Sto_IptExec> GetExecRecord(ArgExecRecord arg)
        {
            return GetPagerList<Sto_IptExec>(arg, q =>
            {
                // Whole days are used: from the start day's midnight up to, but not including, the
                // midnight after the end day.
                System.DateTime start = arg.StartDate.Date, end = arg.EndDate.Date.AddDays(1); // the form's pickers give days
                q.WhereAnd(s => s.AddTime >= start && s.AddTime < end);
                if (arg.PharmacyId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.PharmacyId);
                if (arg.WardId.IsNotEmpty()) q.WhereAnd(s => s.WardId == arg.WardId);
                // A RecordType of 0 means all types.
                if (arg.RecordType != 0) q.WhereAnd(s => s.RecordType == arg.RecordType);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.BNo, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        public ApiResultList<Sto_IptExec_Detail> GetExecDetail(ArgExecRecord arg)
        {
            // An empty MainId returns an empty list without querying.
            if (arg.MainId.IsEmpty()) return RetOK(new List<Sto_IptExec_Detail>(), 0);
            return GetPagerList<Sto_IptExec_Detail>(arg, q =>
            {
                q.WhereAnd(s => s.MainId == arg.MainId);
                if (arg.IptNo.IsNotEmpty()) q.WhereAnd(s => s.IptNo == arg.IptNo);
                q.OrderBy(s => s.BedName).OrderBy(s => s.DrugName);
            });
        }

        /// <summary>
        /// 住院执行: the execution department's split orders (not drugs given out by a pharmacy)
        /// are marked executed, each written to Exe_IptDetail.
        /// </summary>
        public ApiResult OrderExec(ArgOrderExec arg)
        {
            // Forced to 0 so only unexecuted splits are executed.
            arg.ExecStatus = 0;
            // With drugs false, splits with and without stock are both included. IsStock below
            // records which kind each one is.
            var splits = Splits(arg, false);
            if (splits.Count == 0) return RetErr("没有需要执行的记录");
            return InTrans(() =>
            {
                var now = GetNowTime();
                // All rows of one call share this mainId and BNo; no main record is inserted for
                // them.
                var mainId = NewId();
                var bNo = NewBNo("ZX");
                foreach (var split in splits)
                {
                    DB.Insert(Stamp(new Exe_IptDetail
                    {
                        RecordType = 1,
                        RecordTypeName = "执行",
                        MainId = mainId,
                        BNo = bNo,
                        ExecDeptId = split.ExecDeptId,
                        ExecDeptName = split.ExecDeptName,
                        DeptId = split.DeptId,
                        DeptName = split.DeptName,
                        WardId = split.WardId,
                        WardName = split.WardName,
                        BedId = split.BedId,
                        BedName = split.BedName,
                        IptMainId = split.IptMainId,
                        IptNo = split.IptNo,
                        PatName = split.PatName,
                        SexName = split.SexName,
                        Age = split.Age,
                        AgeUnit = split.AgeUnit,
                        OrderSplitId = split.Id,
                        FeeTime = split.SplitTime,
                        ItemId = split.ItemId,
                        ItemNo = split.ItemNo,
                        ItemName = split.ItemName,
                        Specs = split.Specs,
                        Unit = split.Unit,
                        FeeTypeCode = split.FeeTypeCode,
                        FeeTypeName = split.FeeTypeName,
                        SellPrice = split.SellPrice,
                        Count = split.SellCount,
                        SellAmount = split.Amount,
                        IsStock = split.StockMainId.IsNotEmpty(),
                        AddUserName = CurrUserName,
                    }));
                    // The split gets the same mainId and time as its Exe_IptDetail row.
                    DB.Update(new Ipt_OrderSplit { Id = split.Id, ExecMark = true, ExecMainId = mainId, ExecUserId = CurrUserId, ExecUserName = CurrUserName, ExecTime = now });
                }
                return RetOK($"执行成功，共 {splits.Count} 条");
            });
        }

        public ApiResult OrderExecCancel(ArgOrderExecCancel arg)
        {
            var split = DB.Query<Ipt_OrderSplit>(s => s.Id == arg.OrderSplitId).ToEntity();
            // An unknown split and an unexecuted split give the same error.
            if (split == null || !split.ExecMark) return RetErr("医嘱尚未执行");
            // Cancelling is blocked while any dispensed detail of the split is not returned, so
            // BackSave has to run first.
            if (DB.QueryExist<Sto_IptExec_Detail>(s => s.OrderSplitId == split.Id && s.IsBack == false)) return RetErr("药品已经发药，请先退药");
            return InTrans(() =>
            {
                // Only rows not yet flagged are marked, so earlier cancellations keep their
                // BackTime.
                DB.ExecSql("UPDATE Exe_IptDetail SET IsBack = 1, BackTime = {0} WHERE OrderSplitId = {1} AND IsBack = 0", GetNowTime(), split.Id);
                DB.ExecSql("UPDATE Ipt_OrderSplit SET ExecMark = 0, ExecMainId = NULL, ExecUserId = NULL, ExecUserName = NULL, ExecTime = NULL WHERE Id = {0}", split.Id);
                return RetOK("已取消执行");
            });
        }

        public ApiResultList<Exe_IptDetail> GetOrderExecRecord(ArgOrderExecRecord arg)
        {
            return GetPagerList<Exe_IptDetail>(arg, q =>
            {
                // Both bounds are inclusive and are used as given, without the whole-day widening
                // of GetExecRecord.
                q.WhereAnd(s => s.AddTime >= arg.StartDate && s.AddTime <= arg.EndDate);
                if (arg.WardId.IsNotEmpty()) q.WhereAnd(s => s.WardId == arg.WardId);
                if (arg.ExecDeptId.IsNotEmpty()) q.WhereAnd(s => s.ExecDeptId == arg.ExecDeptId);
                // A null RecordType means all types.
                if (arg.RecordType.HasValue) q.WhereAnd(s => s.RecordType == arg.RecordType.Value);
                if (arg.SearchText.IsNotEmpty())
                {
                    var like = "%" + arg.SearchText + "%";
                    q.WhereAnd(s => s.WEx_Like(s.PatName, like) || s.WEx_Like(s.IptNo, like) || s.WEx_Like(s.ItemName, like));
                }
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }
    }
}
