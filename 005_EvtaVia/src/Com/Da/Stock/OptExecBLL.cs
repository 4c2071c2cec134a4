/*
 * Executes charged outpatient orders and undoes those executions. SaveOut checks the order and its
 * unexecuted fees, and checks scanned trace codes through VerifyCodes when asked. Then, in one
 * InTrans block, it takes every stock fee out of the execution department's stock through
 * TakeFifo, writing one Sto_OptExec with one Sto_OptExec_Detail per record taken. It writes an
 * Exe_OptDetail for every other fee and flags the fees and the order as executed. SaveBack
 * reverses one Sto_OptExec by moving each detail's count back into its batch and clearing those
 * flags. OrderItemAdd and OrderItemCancel change an order before execution.
 */
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using His.Com;
using His.Com.Stock;
using His.DBModel;
using static His.Com.Stock.OptExec;

namespace EvtaVia.Com.Da.Stock
{
    /// <summary>
    /// 门诊发药 / 门诊执行：a charged outpatient order is executed by its execution department.
    /// Its stock fees (Chr_OptFee.IsStock) take the drug out of that department's stock, the
    /// earliest valid batches first (Sto_OptExec, Sto_OptExec_Detail); other fees are written as
    /// executed (Exe_OptDetail).
    /// </summary>
    public class OptExecBLL : StoBLLBase
    {
        /// <summary>
        /// Refunded fees are left out; SaveOut further drops the fees already executed.
        /// </summary>
        List<Chr_OptFee> OrderFees(string orderId)
        {
            return DB.Query<Chr_OptFee>(s => s.OrderId == orderId && s.IsRefund == false).ToList();
        }

        /// <summary>
        /// The order's fees with the bar code of their drug.
        /// </summary>
        public ApiResult<MiniTable> GetOrderDetail(ArgId arg)
        {
            // The bar code comes from the drug of the fee's stock row when there is one, otherwise
            // from a drug whose Id is the fee's ItemId; with neither, BarCode is null. Rows come
            // in group order, then by time added.
            var dt = DB.Query("SELECT f.*, d.BarCode FROM Chr_OptFee f LEFT JOIN Sto_Stock s ON s.Id = f.StockMainId LEFT JOIN Med_Drug d ON d.Id = IFNULL(s.DrugId, f.ItemId) WHERE f.OrderId = {0} AND f.IsRefund = 0 ORDER BY f.GroupNo, f.AddTime", arg.Id).ToDataTable();
            return RetOK(MiniTable.Create(dt));
        }

        /// <summary>
        /// Scanned trace codes: some, none twice, none already given out.
        /// </summary>
        string VerifyCodes(List<string> codes)
        {
            if (codes == null || codes.Count == 0) return "请扫描药品追溯码";
            // Example: codes A, B, A return the duplicate message for A; only the first duplicate
            // group found is reported.
            var dup = codes.GroupBy(s => s).FirstOrDefault(s => s.Count() > 1);
            if (dup != null) return "追溯码重复：" + dup.Key;
            // A code counts as given out when any Sto_TraceCode row holds it with a negative
            // RecordType. A null result from this method means all checks passed.
            var used = DB.Query<Sto_TraceCode>(s => codes.Contains(s.TraceCode) && s.RecordType < 0).ToList().FirstOrDefault();
            return used == null ? null : "追溯码已经使用：" + used.TraceCode;
        }

        /// <summary>
        /// Lets the client check scanned codes before saving, with the same checks SaveOut runs
        /// when VerifyTraceCodes is set.
        /// </summary>
        public ApiResult TraceCodeVerify(ArgSaveOut arg)
        {
            var err = VerifyCodes(arg.TraceCodes);
            return err == null ? RetOK("校验通过") : RetErr(err);
        }

        public ApiResult<RetPrintData> SaveOut(ArgSaveOut arg)
        {
            // The checks run in this order, so a cancelled order reports cancellation even when it
            // is also executed; only live, charged, unexecuted orders go on.
            var order = DB.Query<Doc_Opt_Order>(s => s.Id == arg.OrderId).ToEntity();
            if (order == null) return RetErr<RetPrintData>("医嘱不存在");
            if (order.IsCancel) return RetErr<RetPrintData>("医嘱已经作废");
            if (order.IsExec) return RetErr<RetPrintData>("医嘱已经执行");
            if (!order.IsCharge) return RetErr<RetPrintData>("医嘱尚未收费");
            // Only fees not yet executed are processed, so a fee executed earlier is not taken
            // from stock again.
            var fees = OrderFees(order.Id).Where(s => !s.IsExec).ToList();
            if (fees.Count == 0) return RetErr<RetPrintData>("没有需要执行的费用");
            // Codes are only checked when the caller asks; otherwise they are stored as given,
            // including null.
            if (arg.VerifyTraceCodes)
            {
                var err = VerifyCodes(arg.TraceCodes);
                if (err != null) return RetErr<RetPrintData>(err);
            }
            var dept = GetStoDept(order.ExecDeptId);
            // An execution department without stock is allowed when every fee is non-stock; dept
            // then stays null and the stock branch below is never entered.
            if (dept == null && fees.Any(s => s.IsStock)) return RetErr<RetPrintData>("执行科室不是库存科室");
            return InTrans(() =>
            {
                var now = GetNowTime();
                if (fees.Any(s => s.IsStock))
                {
                    // main.Id is used by the detail and trace-code rows before main itself is
                    // inserted, and its BuyAmount and SellAmount are built up in the loop below.
                    var main = Stamp(new Sto_OptExec
                    {
                        StoType = dept.StoType,
                        RecordType = (int)EmStoRecordType.门诊执行,
                        RecordTypeName = EmStoRecordType.门诊执行.ToString(),
                        DeptId = dept.DeptId,
                        DeptName = dept.DeptName,
                        PatInfoId = order.PatInfoId,
                        MRNo = order.MRNo,
                        RegId = order.RegId,
                        SeeNo = order.SeeNo,
                        PatName = order.PatName,
                        ChargeMainId = order.ChargeMainId,
                        ChargeNo = order.ChargeNo,
                        OrderId = order.Id,
                        OrderType = order.OrderType,
                        OrderTime = order.AddTime,
                        OrderBNo = order.OrderBNo,
                        OrderAmount = order.Amount,
                        OrderDeptId = order.DoctorDeptId,
                        OrderDeptName = order.DoctorDeptName,
                        OrderDocId = order.AddUserId,
                        OrderDocName = order.AddDocName,
                    });
                    foreach (var fee in fees.Where(s => s.IsStock))
                    {
                        // Prefers the stock row the fee was charged against, but only if it
                        // belongs to the execution department; otherwise any stock row of the same
                        // drug in that department.
                        var stock = DB.Query<Sto_Stock>(s => s.Id == fee.StockMainId && s.DeptId == dept.DeptId).ToEntity()
                            ?? DB.Query<Sto_Stock>(s => s.DeptId == dept.DeptId && s.DrugId == fee.ItemId).ToEntity();
                        // Throwing rather than returning an error lets the failure leave the
                        // InTrans delegate.
                        if (stock == null) throw new StoException(fee.ItemName + " 在" + dept.DeptName + "没有库存");
                        // Counts and prices are brought to the minimum unit. Example: PackCount 10
                        // and a fee in packs with ChargeCount 2 and SellPrice 50 give count 20 and
                        // priceMin 5. A PackCount of 0 or less is treated as 1, so pack and
                        // minimum unit coincide.
                        var pack = stock.PackCount <= 0 ? 1 : stock.PackCount;
                        var count = fee.IsMinUnit ? fee.ChargeCount : fee.ChargeCount * pack;
                        var priceMin = fee.IsMinUnit ? fee.SellPrice : fee.SellPrice / pack;
                        // TakeFifo yields one record per batch it takes from, so a single fee may
                        // produce several detail rows, all with the same FeeId.
                        foreach (var rec in TakeFifo(stock, count, EmStoRecordType.门诊执行, main.Id, fee.Id, order.OrderBNo))
                        {
                            // Count stores the negated record count, and SaveBack later passes
                            // this stored Count to Move. IsMinUnit is fixed to true. SellPriceFee
                            // keeps the charged minimum-unit price while SellPrice keeps the
                            // record's. Every detail row carries all scanned codes of the
                            // execution, joined by commas.
                            var d = Stamp(new Sto_OptExec_Detail
                            {
                                StoType = main.StoType,
                                MainId = main.Id,
                                RecordType = main.RecordType,
                                RecordTypeName = main.RecordTypeName,
                                ExecDeptId = dept.DeptId,
                                RegId = order.RegId,
                                OrderId = order.Id,
                                OrderNo = order.OrderBNo,
                                ChargeMainId = fee.MainId,
                                FeeId = fee.Id,
                                AddDocId = fee.AddDocId,
                                AddDocName = fee.AddDocName,
                                StockMainId = rec.StockMainId,
                                StockDetailId = rec.StockDetailId,
                                DrugId = rec.DrugId,
                                DrugCode = rec.DrugCode,
                                DrugName = rec.DrugName,
                                Specs = rec.Specs,
                                PackCount = rec.PackCount,
                                PackUnit = rec.PackUnit,
                                MinUnit = rec.MinUnit,
                                IsMinPrice = rec.IsMinPrice,
                                Count = -rec.Count,
                                IsMinUnit = true,
                                Unit = rec.MinUnit,
                                SellPriceFee = priceMin,
                                SellPrice = rec.SellPrice,
                                BuyPrice = rec.BuyPrice,
                                FactoryId = rec.FactoryId,
                                FactoryName = rec.FactoryName,
                                ValidDate = rec.ValidDate,
                                BatchNo = rec.BatchNo,
                                TraceCode = arg.TraceCodes == null ? null : string.Join(",", arg.TraceCodes),
                            });
                            DB.Insert(d);
                            // The main totals are reduced by each record's amounts, so they carry
                            // the opposite sign of the records' BuyAmount and SellAmount.
                            main.BuyAmount -= rec.BuyAmount;
                            main.SellAmount -= rec.SellAmount;
                        }
                    }
                    // Inserted only after the loop, so the stored totals cover every stock fee.
                    DB.Insert(main);
                    // Each scanned code gets a Sto_TraceCode row tied to main.Id and its record
                    // type, and SaveBack deletes them by that RecordId. Codes are only recorded
                    // when at least one stock fee exists.
                    foreach (var code in arg.TraceCodes ?? new List<string>())
                    {
                        DB.Insert(new Sto_TraceCode { TraceCode = code, RecordId = main.Id, RecordType = main.RecordType, AddTime = now });
                    }
                }
                // Non-stock fees are only recorded as executed and move no stock; their RecordType
                // is the literal 1.
                foreach (var fee in fees.Where(s => !s.IsStock))
                {
                    var e = Stamp(new Exe_OptDetail
                    {
                        RecordType = 1,
                        RecordTypeName = "执行",
                        OrderId = order.Id,
                        OrderNo = order.OrderBNo,
                        ExecDeptId = order.ExecDeptId,
                        ExecDeptName = order.ExecDeptName,
                        DocDeptId = order.DoctorDeptId,
                        DocDeptName = order.DoctorDeptName,
                        RegId = order.RegId,
                        SeeNo = order.SeeNo,
                        PatName = order.PatName,
                        Age = order.Age,
                        AgeUnit = order.AgeUnit,
                        FeeMainId = fee.MainId,
                        FeeDetailId = fee.Id,
                        FeeTime = fee.AddTime,
                        ItemGroupId = fee.ItemGroupId,
                        ItemGroupName = fee.ItemGroupName,
                        ItemId = fee.ItemId,
                        ItemNo = fee.ItemNo,
                        ItemName = fee.ItemName,
                        Specs = fee.Specs,
                        Unit = fee.Unit,
                        FeeTypeCode = fee.FeeTypeCode,
                        FeeTypeName = fee.FeeTypeName,
                        SellPrice = fee.SellPrice,
                        Count = fee.ChargeCount,
                        SellAmount = fee.Amount,
                        AddUserName = CurrUserName,
                    });
                    DB.Insert(e);
                }
                // This update is not limited to the processed fees: every non-refunded fee of the
                // order is flagged. The order and its Doc_Opt_OrderWest rows share the same
                // ExecTime.
                DB.ExecSql("UPDATE Chr_OptFee SET IsExec = 1, ExecTime = {0}, ExecUserId = {1}, ExecUserName = {2} WHERE OrderId = {3} AND IsRefund = 0", now, CurrUserId, CurrUserName, order.Id);
                DB.ExecSql("UPDATE Doc_Opt_Order SET IsExec = 1, ExecTime = {0}, ExecUserId = {1}, ExecUserName = {2} WHERE Id = {3}", now, CurrUserId, CurrUserName, order.Id);
                DB.ExecSql("UPDATE Doc_Opt_OrderWest SET IsExec = 1, ExecTime = {0} WHERE OrderMainId = {1}", now, order.Id);
                // DetailData holds every not-returned detail of the order, including those of
                // earlier executions; Args holds the order row as just updated.
                var rel = new RetPrintData
                {
                    DetailData = MiniTable.Create(DB.Query("SELECT * FROM Sto_OptExec_Detail WHERE OrderId = {0} AND IsBack = 0", order.Id).ToDataTable()),
                    Args = MiniTable.Create(DB.Query("SELECT * FROM Doc_Opt_Order WHERE Id = {0}", order.Id).ToDataTable()),
                };
                // The message tells drug dispensing apart from plain execution.
                return RetOK(rel, dept != null && fees.Any(s => s.IsStock) ? "发药成功" : "执行成功");
            });
        }

        /// <summary>
        /// 门诊撤销: the drugs of an execution go back to the batches they came from.
        /// </summary>
        public ApiResult<RetPrintData> SaveBack(ArgSaveBack arg)
        {
            // Only an uncancelled execution can be returned. Details already flagged IsBack are
            // skipped, so this method never moves a detail back twice.
            var main = DB.Query<Sto_OptExec>(s => s.Id == arg.MainId).ToEntity();
            if (main == null) return RetErr<RetPrintData>("发药记录不存在");
            if (main.IsCancel) return RetErr<RetPrintData>("已经退药");
            var details = DB.Query<Sto_OptExec_Detail>(s => s.MainId == main.Id && s.IsBack == false).ToList();
            return InTrans(() =>
            {
                var now = GetNowTime();
                foreach (var d in details)
                {
                    // Each detail goes back to the exact batch (StockDetailId) it was taken from,
                    // with its stored Count, under record type 门诊撤销.
                    var batch = DB.Query<Sto_Stock_Detail>(s => s.Id == d.StockDetailId).ToEntity();
                    Move(batch, d.Count, EmStoRecordType.门诊撤销, main.Id, d.Id, main.OrderBNo);
                    // BackId points to the execution record itself, not to a separate return
                    // record.
                    DB.Update(new Sto_OptExec_Detail { Id = d.Id, IsBack = true, BackId = main.Id, BackTime = now });
                }
                DB.Update(new Sto_OptExec { Id = main.Id, IsCancel = true, CancelTime = now, CancelUserId = CurrUserId, CancelUserName = CurrUserName });
                // Only stock fees are set back to unexecuted, so non-stock fees keep their
                // executed flag and their Exe_OptDetail rows.
                DB.ExecSql("UPDATE Chr_OptFee SET IsExec = 0, ExecTime = NULL WHERE OrderId = {0} AND IsStock = 1", main.OrderId);
                DB.ExecSql("UPDATE Doc_Opt_Order SET IsExec = 0, ExecTime = NULL WHERE Id = {0}", main.OrderId);
                DB.ExecSql("UPDATE Doc_Opt_OrderWest SET IsExec = 0, ExecTime = NULL WHERE OrderMainId = {0}", main.OrderId);
                // Removing the execution's trace-code rows lets VerifyCodes accept those codes
                // again.
                DB.Delete<Sto_TraceCode>(s => s.RecordId == main.Id);
                // Unlike SaveOut, the result lists every detail of this execution, the ones just
                // returned included.
                var rel = new RetPrintData { DetailData = MiniTable.Create(DB.Query("SELECT * FROM Sto_OptExec_Detail WHERE MainId = {0}", main.Id).ToDataTable()) };
                return RetOK(rel, "退药成功");
            });
        }

        /// <summary>
        /// The date range always applies and the other filters only when given. Order type bounds
        /// are inclusive, and the newest records come first.
        /// </summary>
        public ApiResultList<Sto_OptExec> GetMains(ArgRecord arg)
        {
            return GetPagerList<Sto_OptExec>(arg, q =>
            {
                q.WhereAnd(s => s.AddTime >= arg.StartDate && s.AddTime <= arg.EndDate);
                if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
                if (arg.StoType.HasValue) q.WhereAnd(s => s.StoType == arg.StoType.Value);
                if (arg.OrderTypeMin.HasValue) q.WhereAnd(s => s.OrderType >= arg.OrderTypeMin.Value);
                if (arg.OrderTypeMax.HasValue) q.WhereAnd(s => s.OrderType <= arg.OrderTypeMax.Value);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.PatName, arg.SearchValLike) || s.WEx_Like(s.MRNo, arg.SearchValLike) || s.WEx_Like(s.OrderBNo, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        public ApiResultList<Sto_OptExec_Detail> GetDetails(ArgDetails arg)
        {
            // Details of one execution, oldest first.
            return GetPagerList<Sto_OptExec_Detail>(arg, q => q.WhereAnd(s => s.MainId == arg.MainId).OrderBy(s => s.AddTime));
        }

        /// <summary>
        /// Items added to an order by its execution department: new fees of the order, which is
        /// then to be charged again.
        /// </summary>
        public ApiResult OrderItemAdd(ArgOrderItemAdd arg)
        {
            var order = DB.Query<Doc_Opt_Order>(s => s.Id == arg.OrderId).ToEntity();
            if (order == null) return RetErr("医嘱不存在");
            if (order.IsCancel || order.IsExec) return RetErr("医嘱已经作废或执行");
            // ItemIds and Counts are parallel arrays and must have the same non-zero length.
            if (arg.ItemIds == null || arg.ItemIds.Length == 0 || arg.Counts == null || arg.Counts.Length != arg.ItemIds.Length) return RetErr("没有要添加的项目");
            return InTrans(() =>
            {
                decimal sum = 0;
                // Item existence and counts are checked inside the transaction, so one bad entry
                // throws and stops the whole add.
                for (int i = 0; i < arg.ItemIds.Length; i++)
                {
                    var id = arg.ItemIds[i];
                    var item = DB.Query<Med_Item>(s => s.Id == id).ToEntity();
                    if (item == null) throw new StoException("项目不存在");
                    if (arg.Counts[i] <= 0) throw new StoException(item.ItemName + " 数量必须大于0");
                    // Each fee is priced in the item's minimum unit. Example: SellPrice 12.5 and
                    // count 2 give Amount 25, which is added to sum.
                    var fee = Stamp(new Chr_OptFee
                    {
                        PatInfoId = order.PatInfoId,
                        RegId = order.RegId,
                        SeeNo = order.SeeNo,
                        MRNo = order.MRNo,
                        PatName = order.PatName,
                        FeeSource = order.OrderSource,
                        OrderId = order.Id,
                        OrderType = order.OrderType,
                        FeeTypeCode = item.FeeTypeCode,
                        FeeTypeName = item.FeeTypeName,
                        ItemId = item.Id,
                        ItemNo = item.ItemNo,
                        ItemMICode = item.MICode,
                        IsBindMI = item.IsBindMI,
                        ItemName = item.ItemName,
                        ItemGradeCode = item.ItemGradeCode,
                        ItemGradeName = item.ItemGradeName,
                        Specs = item.Specs,
                        Unit = item.Unit,
                        IsMinUnit = true,
                        SellPrice = item.SellPrice,
                        ChargeCount = arg.Counts[i],
                        Amount = item.SellPrice * arg.Counts[i],
                        ExecDeptId = order.ExecDeptId,
                        ExecDeptName = order.ExecDeptName,
                        DoctorDeptId = order.DoctorDeptId,
                        DoctorDeptName = order.DoctorDeptName,
                        AddDocId = CurrUserId,
                        AddDocName = CurrUserName,
                        AddDeptId = CurrDeptId,
                        AddDeptName = CurrDeptName,
                    });
                    DB.Insert(fee);
                    sum += fee.Amount;
                }
                // The order amount grows by the sum and IsCharge is cleared, so SaveOut refuses
                // the order until it is charged again.
                DB.ExecSql("UPDATE Doc_Opt_Order SET Amount = Amount + {0}, IsCharge = 0 WHERE Id = {1}", sum, order.Id);
                return RetOK("添加成功");
            });
        }

        /// <summary>
        /// Cancels an item order not charged nor executed, with its fees not charged.
        /// </summary>
        public ApiResult OrderItemCancel(ArgId arg)
        {
            // Only orders that are neither charged nor executed can be cancelled.
            var order = DB.Query<Doc_Opt_Order>(s => s.Id == arg.Id).ToEntity();
            if (order == null) return RetErr("医嘱不存在");
            if (order.IsCharge) return RetErr("该医嘱已经收费");
            if (order.IsExec) return RetErr("该医嘱已经执行");
            return InTrans(() =>
            {
                DB.ExecSql("UPDATE Doc_Opt_Order SET IsCancel = 1, CancelTime = {0}, OrderStatus = 0 WHERE Id = {1}", GetNowTime(), order.Id);
                // Only fees not yet attached to a charge main, with MainId null or empty, are
                // deleted.
                DB.ExecSql("DELETE FROM Chr_OptFee WHERE OrderId = {0} AND (MainId IS NULL OR MainId = '')", order.Id);
                return RetOK("作废成功");
            });
        }
    }
}
