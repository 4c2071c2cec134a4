/*
 * Moves outpatient fees through three stages: pending rows in Chr_OptFee_Tmp built by ImpOrderFee
 * or AddTmp, a settlement written by SaveCharge, and a negative mirror settlement written by
 * Refund. SaveCharge and RefundSettle both go through the inherited WriteOptSettle. Inside one
 * transaction they keep Doc_Opt_Order, the paid detail tables and the visit's Chr_Reg totals in
 * step with the settlement. Pays are checked by VerifyPays before anything is written, and
 * OnlyVerify stops right after that check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using His.Com.Charge;
using His.DBModel;
using static His.Com.Charge.OptSettle;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>
    /// Outpatient charging: the fees of a visit wait in Chr_OptFee_Tmp under a charge number
    /// (imported from the doctor's unpaid orders or added by the cashier) until SaveCharge
    /// settles them into Chr_OptFee; a refund settles them back with negative amounts.
    /// </summary>
    public class OptSettleBLL : ChargeBLLBase
    {
        /// <summary>
        /// The detail table of each outpatient order type (EmOrderType).
        /// </summary>
        static readonly Dictionary<int, string> OrderDetailTables = new Dictionary<int, string>
        {
            { 1, nameof(Doc_Opt_OrderWest) }, { 2, nameof(Doc_Opt_OrderCN) }, { 3, nameof(Doc_Opt_OrderMat) },
            { 11, nameof(Doc_Opt_OrderTest) }, { 12, nameof(Doc_Opt_OrderCheck) }, { 13, nameof(Doc_Opt_OrderCure) },
        };

        /// <summary>
        /// The detail tables that keep their own paid mark (IsCharge, ChargeTime).
        /// </summary>
        static readonly string[] PaidDetailTables = { nameof(Doc_Opt_OrderWest), nameof(Doc_Opt_OrderCN) };

        /// <summary>
        /// With MainId it returns that settlement's fees and pays. Otherwise it filters fee rows by
        /// the given fields and fetches the pays of every settlement those fees belong to.
        /// </summary>
        public ApiResult<RetDetail> GetDetail(ArgDetail arg)
        {
            List<Chr_OptFee> fees;
            List<Chr_OptSettlePay> pays;
            if (arg.MainId.IsNotEmpty())
            {
                fees = DB.Query<Chr_OptFee>(s => s.MainId == arg.MainId).ToList();
                pays = DB.Query<Chr_OptSettlePay>(s => s.MainId == arg.MainId).ToList();
            }
            else
            {
                var q = DB.CreateQuery<Chr_OptFee>();
                if (arg.RegId.IsNotEmpty()) q.WhereAnd(s => s.RegId == arg.RegId);
                if (arg.OrderId.IsNotEmpty()) q.WhereAnd(s => s.OrderId == arg.OrderId);
                if (arg.FeeSrouce.HasValue) q.WhereAnd(s => s.FeeSource == arg.FeeSrouce.Value);
                if (arg.IsRefund.HasValue) q.WhereAnd(s => s.IsRefund == arg.IsRefund.Value);
                // A StartDate left at DateTime.MinValue means no lower bound.
                if (arg.StartDate > DateTime.MinValue) q.WhereAnd(s => s.AddTime >= arg.StartDate.Date);
                if (arg.EndDate.HasValue)
                {
                    var end = DayEnd(arg.EndDate.Value);
                    q.WhereAnd(s => s.AddTime < end);
                }
                fees = DB.Query(q).ToList();
                var mainIds = fees.Select(s => s.MainId).Distinct().ToList();
                // With no fees the pay query is skipped and the pays are an empty list.
                pays = mainIds.Count == 0 ? new List<Chr_OptSettlePay>() : DB.Query<Chr_OptSettlePay>(s => mainIds.Contains(s.MainId)).ToList();
            }
            return RetOK(new RetDetail { FeeDetails = fees, PayDetails = pays });
        }

        /// <summary>
        /// The pending fee rows of a visit (of one charge number when given); none gives a failed
        /// result without data, which the screens read as an empty list.
        /// </summary>
        public ApiResultList<Chr_OptFee_Tmp> GetTmpData(ArgTmpData arg)
        {
            var q = DB.CreateQuery<Chr_OptFee_Tmp>().WhereAnd(s => s.RegId == arg.RegId);
            // Without ChargeNo every pending row of the visit is returned, across charge numbers.
            if (arg.ChargeNo.IsNotEmpty()) q.WhereAnd(s => s.ChargeNo == arg.ChargeNo);
            var list = DB.Query(q.OrderBy(s => s.AddTime).OrderBy(s => s.BNo)).ToList();
            if (list.Count == 0) return RetNullData<Chr_OptFee_Tmp>("没有待结算的费用");
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// Copies the unpaid orders of a visit (the given ones, or all) into pending fee rows of
        /// the charge number, one row per order item; an order already pending is copied again.
        /// CurrExecDeptId/CurrDocDeptId keep only orders executed / ordered by the user's
        /// department.
        /// </summary>
        public ApiResult ImpOrderFee(ArgImpOrder arg)
        {
            if (arg.ChargeNo.IsEmpty()) return RetErr("收费单号不能为空");
            var reg = DB.Query<Chr_Reg>(s => s.Id == arg.RegId).ToEntity();
            if (reg == null) return RetErr("挂号记录不存在");
            var q = DB.CreateQuery<Doc_Opt_Order>().WhereAnd(s => s.RegId == arg.RegId && !s.IsCharge && !s.IsCancel);
            // A null or empty OrderIds takes every unpaid, uncancelled order of the visit.
            if (arg.OrderIds?.Length > 0)
            {
                var ids = arg.OrderIds.ToList();
                q.WhereAnd(s => ids.Contains(s.Id));
            }
            // Both flags compare with the user's own department and combine with AND, so both
            // together need an order that was ordered and is executed there.
            var deptId = CurrDeptId;
            if (arg.CurrExecDeptId) q.WhereAnd(s => s.ExecDeptId == deptId);
            if (arg.CurrDocDeptId) q.WhereAnd(s => s.DoctorDeptId == deptId);
            var orders = DB.Query(q).ToList();
            if (orders.Count == 0) return RetErr("没有未收费的医嘱");
            var n = this.InTrans(() =>
            {
                var count = 0;
                foreach (var order in orders)
                {
                    // An order's pending rows are removed under any charge number before they are
                    // rebuilt, so reimporting moves it to this charge number instead of doubling
                    // it.
                    DB.Delete<Chr_OptFee_Tmp>(s => s.OrderId == order.Id);
                    // An order type with no entry in OrderDetailTables adds nothing, though its
                    // earlier pending rows are still removed.
                    if (!OrderDetailTables.TryGetValue(order.OrderType, out var table)) continue;
                    // Each detail row of the order becomes one pending row; n counts rows, not
                    // orders.
                    foreach (DataRow row in DB.Query($"SELECT * FROM `{table}` WHERE OrderMainId = {{0}}", order.Id).ToDataTable().Rows)
                    {
                        DB.Insert(NewTmp(reg, order, row, arg.ChargeNo));
                        count++;
                    }
                }
                return count;
            });
            return RetOK($"导入医嘱费用 {n} 条");
        }

        /// <summary>
        /// Builds one pending row from a detail row whose columns differ by table. Col takes the
        /// first named column that exists and is not NULL, so drug tables supply DrugId, DrugName
        /// and PharmacyId where others supply ItemId, ItemName and ExecDeptId. Visit fields come
        /// from reg and order fields from order.
        /// </summary>
        Chr_OptFee_Tmp NewTmp(Chr_Reg reg, Doc_Opt_Order order, DataRow row, string chargeNo)
        {
            object Col(params string[] names)
            {
                var name = names.FirstOrDefault(s => row.Table.Columns.Contains(s) && !(row[s] is DBNull));
                return name == null ? null : row[name];
            }
            string Text(params string[] names) => Col(names)?.ToString();
            // The MI code of the item or drug, as the inpatient fee upload looks it up.
            string MICode(string id) => id == null ? null : DB.Query<Med_Item>(s => s.Id == id).ToEntity()?.MICode ?? DB.Query<Med_Drug>(s => s.Id == id).ToEntity()?.MICode;
            // A missing Amount counts as 0 and a missing Count as 1. Without a SellPrice column
            // the price is Amount / Count: 30 over 3 gives 10, and a Count of 0 gives the amount
            // itself.
            var amount = Convert.ToDecimal(Col("Amount") ?? 0M);
            var count = Convert.ToDecimal(Col("Count") ?? 1M);
            return Stamp(new Chr_OptFee_Tmp
            {
                ChargeNo = chargeNo,
                RegId = reg.Id,
                SeeNo = reg.SeeNo,
                MRNo = reg.MRNo,
                PatName = reg.PatName,
                FeeSource = (int)EmFeeSource.医嘱,
                SettleType = reg.SettleType,
                OrderId = order.Id,
                OrderType = order.OrderType,
                OrderItemId = Text("Id"),
                BNo = order.OrderBNo,
                FeeTypeCode = Text("FeeTypeCode"),
                FeeTypeName = Text("FeeTypeName"),
                ItemGroupId = Text("ItemGroupId"),
                ItemGroupName = Text("ItemGroupName"),
                GroupNo = Text("GroupNo"),
                StockMainId = Text("StockMainId"),
                ItemId = Text("ItemId", "DrugId", "ItemGroupId"),
                ItemNo = Text("ItemNo", "DrugCode", "ItemGroupNo"),
                ItemName = Text("ItemName", "DrugName", "ItemGroupName"),
                ItemMICode = MICode(Text("ItemId", "DrugId", "ItemGroupId")),
                Specs = Text("Specs"),
                Unit = Text("Unit"),
                IsMinUnit = Convert.ToBoolean(Col("IsMinUnit") ?? false),
                SellPrice = Convert.ToDecimal(Col("SellPrice") ?? (count == 0 ? amount : amount / count)),
                ChargeCount = count,
                Amount = amount,
                IsStock = order.IsStock,
                ExecDeptId = Text("ExecDeptId", "PharmacyId") ?? order.ExecDeptId,
                ExecDeptName = Text("ExecDeptName", "PharmacyName") ?? order.ExecDeptName,
                DoctorDeptId = order.DoctorDeptId,
                DoctorDeptName = order.DoctorDeptName,
                AddDeptId = order.AddDeptId,
                AddDeptName = order.AddDeptName,
                AddDocId = order.AddUserId,
                AddDocName = order.AddDocName,
            });
        }

        /// <summary>
        /// Removes pending rows of the visit and charge number: DelType 1 all of them, 2 those of
        /// orders, 3 those added by the cashier, 4 the row Id.
        /// </summary>
        public ApiResult DelTmpData(ArgDelTmp arg)
        {
            int n;
            switch (arg.DelType)
            {
                case 1: n = DB.Delete<Chr_OptFee_Tmp>(s => s.RegId == arg.RegId && s.ChargeNo == arg.ChargeNo).RowCount; break;
                case 2: n = DB.Delete<Chr_OptFee_Tmp>(s => s.RegId == arg.RegId && s.ChargeNo == arg.ChargeNo && s.AddFeeType == 0).RowCount; break;
                case 3: n = DB.Delete<Chr_OptFee_Tmp>(s => s.RegId == arg.RegId && s.ChargeNo == arg.ChargeNo && s.AddFeeType != 0).RowCount; break;
                // Type 4 deletes by Id alone, without RegId or ChargeNo.
                case 4: n = DB.Delete<Chr_OptFee_Tmp>(s => s.Id == arg.Id).RowCount; break;
                default: return RetErr("错误的移除类型");
            }
            return RetOK($"移除 {n} 条");
        }

        /// <summary>
        /// A fee the cashier adds (AddFeeType != 0): the item's price, fee type and execution
        /// department come from the item (drug or service item) when the row has none.
        /// </summary>
        public ApiResult<string> AddTmp(Chr_OptFee_Tmp model)
        {
            var reg = DB.Query<Chr_Reg>(s => s.Id == model.RegId).ToEntity();
            if (reg == null) return RetErr<string>("挂号记录不存在");
            if (model.ChargeNo.IsEmpty()) return RetErr<string>("收费单号不能为空");
            // The stock row is used only when no ItemId is given.
            var stock = model.ItemId.IsEmpty() && model.StockMainId.IsNotEmpty() ? DB.Query<Sto_Stock>(s => s.Id == model.StockMainId).ToEntity() : null;
            if (stock != null)
            {
                // A drug picked from a pharmacy's stock: the row is the stock's drug, in packs or
                // (IsMinUnit) in smallest units.
                model.ItemId = stock.DrugId;
                model.ItemName = stock.DrugName;
                model.ItemNo = stock.DrugCode;
                model.Unit = model.IsMinUnit ? stock.MinUnit : stock.PackUnit;
                // A price of 0 or less is taken from stock. For the smallest unit the pack price
                // is divided by PackCount, e.g. 12.00 over 10 gives 1.20; a PackCount of 0 keeps
                // the pack price.
                if (model.SellPrice <= 0) model.SellPrice = model.IsMinUnit && stock.PackCount > 0 ? Math.Round(stock.SellPrice / stock.PackCount, 2) : stock.SellPrice;
                model.FeeTypeCode = stock.FeeTypeCode;
                model.FeeTypeName = stock.FeeTypeName;
                model.IsStock = true;
            }
            if (model.ItemId.IsEmpty()) return RetErr<string>(nameof(model.ItemName), "请选择项目");
            if (model.ChargeCount <= 0) return RetErr<string>(nameof(model.ChargeCount), "数量必须大于0");
            var item = DB.Query<Med_Item>(s => s.Id == model.ItemId).ToEntity();
            var drug = item == null ? DB.Query<Med_Drug>(s => s.Id == model.ItemId).ToEntity() : null;
            // An item in neither table is accepted only with a price of its own, and then keeps
            // the names and fee type it came with.
            if (item == null && drug == null && model.SellPrice <= 0) return RetErr<string>(nameof(model.ItemName), "项目不存在");
            if (model.ItemName.IsEmpty()) model.ItemName = item?.ItemName ?? drug?.DrugName;
            if (model.ItemNo.IsEmpty()) model.ItemNo = item?.ItemNo ?? drug?.DrugCode;
            if (model.Specs.IsEmpty()) model.Specs = item?.Specs ?? drug?.Specs;
            model.ItemMICode = item?.MICode ?? drug?.MICode;
            if (model.Unit.IsEmpty()) model.Unit = item?.Unit ?? drug?.PackUnit;
            // This is reached with no price only when item or drug was found, by the check above.
            if (model.SellPrice <= 0) model.SellPrice = item?.SellPrice ?? drug.SellPrice;
            if (model.FeeTypeCode.IsEmpty())
            {
                model.FeeTypeCode = item?.FeeTypeCode ?? drug?.FeeTypeCode;
                model.FeeTypeName = item?.FeeTypeName ?? drug?.FeeTypeName;
            }
            if (model.ExecDeptId.IsEmpty())
            {
                // Execution falls back from the item's department, to the drug's pharmacy, to the
                // user's department.
                model.ExecDeptId = item?.ExecDeptId ?? drug?.PharmId ?? CurrDeptId;
                model.ExecDeptName = item?.ExecDeptName ?? drug?.PharmName ?? CurrDeptName;
            }
            // Amount is always recomputed and rounded to cents, e.g. 1.20 × 3 gives 3.60.
            model.Amount = Math.Round(model.SellPrice * model.ChargeCount, 2);
            model.SeeNo = reg.SeeNo;
            model.MRNo = reg.MRNo;
            model.PatName = reg.PatName;
            model.SettleType = reg.SettleType;
            // The row is marked EmFeeSource.收费附加 whatever FeeSource the client sent; BNo defaults
            // to the charge number.
            model.FeeSource = (int)EmFeeSource.收费附加;
            model.BNo = model.BNo ?? model.ChargeNo;
            model.DoctorDeptId = reg.DeptId;
            model.DoctorDeptName = reg.DeptName;
            model.AddDeptId = CurrDeptId;
            model.AddDeptName = CurrDeptName;
            model.AddDocId = CurrUserId;
            model.AddDocName = CurrUserName;
            // The Id is cleared before Stamp and Insert, so a client-sent Id is not written. The
            // value returned is model.Id as it stands after the insert.
            model.Id = null;
            DB.Insert(Stamp(model));
            return RetOK(model.Id, "新增成功");
        }

        /// <summary>
        /// Settles the pending rows of the visit and charge number with the pays (OnlyVerify only
        /// checks); their orders are marked charged.
        /// </summary>
        public ApiResult<RetSaveCharge> SaveCharge(ArgSaveCharge arg)
        {
            var reg = DB.Query<Chr_Reg>(s => s.Id == arg.RegId).ToEntity();
            if (reg == null) return RetErr<RetSaveCharge>("挂号记录不存在");
            var tmps = DB.Query<Chr_OptFee_Tmp>(s => s.RegId == arg.RegId && s.ChargeNo == arg.ChargeNo).ToList();
            if (tmps.Count == 0) return RetErr<RetSaveCharge>("没有结算的记录");
            // The pays are checked against the sum of the pending amounts; VerifyPays returns a
            // message or null.
            var err = VerifyPays(tmps.Sum(s => s.Amount), arg.PayList);
            if (err != null) return RetErr<RetSaveCharge>(err);
            // A charge number is settled once: a positive, uncancelled settlement already using it
            // refuses the call, while refunds, being negative, don't block.
            if (DB.QueryExist<Chr_OptSettle>(s => s.ChargeNo == arg.ChargeNo && s.Amount > 0 && !s.IsCancel)) return RetErr<RetSaveCharge>("收费单号已经结算：" + arg.ChargeNo);
            if (arg.OnlyVerify) return RetOK(new RetSaveCharge(), "验证通过");
            var settle = this.InTrans(() =>
            {
                // Fee rows are copies of the pending rows. The pending rows are deleted only after
                // WriteOptSettle, within the same InTrans call.
                var fees = tmps.Select(t => Copy<Chr_OptFee>(t)).ToList();
                var m = WriteOptSettle(reg, arg.ChargeNo, arg.SettleTypeId ?? reg.SettleType, arg.ChargeSource, EmFeeSource.医嘱, fees, arg.PayList);
                DB.Delete<Chr_OptFee_Tmp>(s => s.RegId == arg.RegId && s.ChargeNo == arg.ChargeNo);
                // Several pending rows can share an order, hence Distinct. Each order gets the
                // settlement Id and charge number, and the tables in PaidDetailTables get their
                // own paid mark with the time as {1}.
                foreach (var orderId in tmps.Where(s => s.OrderId.IsNotEmpty()).Select(s => s.OrderId).Distinct())
                {
                    DB.Update(new Doc_Opt_Order { Id = orderId, IsCharge = true, ChargeMainId = m.Id, ChargeNo = arg.ChargeNo, ChargeTime = GetNowTime(), ChargeUserId = CurrUserId, ChargeUserName = CurrUserName });
                    foreach (var table in PaidDetailTables) DB.ExecSql($"UPDATE `{table}` SET IsCharge = 1, ChargeTime = {{1}} WHERE OrderMainId = {{0}}", orderId, GetNowTime());
                }
                // Visit totals add the settlement amount to the values read before the
                // transaction, e.g. 100 charged plus 35 gives 135.
                DB.Update(new Chr_Reg { Id = reg.Id, AmountCharge = reg.AmountCharge + m.Amount, AmountSum = reg.AmountSum + m.Amount });
                return m;
            });
            var ret = RetOK(new RetSaveCharge { PrintData = GetSettlePrint(settle.Id) }, "结算成功");
            // The MI settlement links itself to this one by ExtendData "Chr_OptSettle.Id".
            ret.SetExtendVal("Chr_OptSettle.Id", settle.Id);
            return ret;
        }

        /// <summary>
        /// Refunds a settlement whole: a new settlement of the negative fees and pays (RefundType
        /// 1 the original pays, an outpatient card pay back onto the card; 2 all in cash; 3 the
        /// pays given), the original marked cancelled, its visit's registration refunded or its
        /// orders unpaid again.
        /// </summary>
        public ApiResult<RetRefund> Refund(ArgRefund arg)
        {
            var src = DB.Query<Chr_OptSettle>(s => s.Id == arg.MainId).ToEntity();
            if (src == null) return RetErr<RetRefund>("结算记录不存在");
            // A negative Amount marks a refund settlement, which cannot itself be refunded.
            if (src.IsCancel || src.Amount < 0) return RetErr<RetRefund>("该结算已经退费");
            var srcPays = DB.Query<Chr_OptSettlePay>(s => s.MainId == src.Id).ToList();
            List<PayFee> pays;
            // Type 2 gives one pay with code "01" for the whole AmountPay. Type 3 takes the
            // client's pays forced negative, so 50 and -50 both become -50. Otherwise each
            // original pay is negated and linked by RefundPayId.
            if (arg.RefundType == 2) pays = new List<PayFee> { new PayFee { PayCode = "01", Amount = -src.AmountPay } };
            else if (arg.RefundType == 3) pays = arg.PayList?.Select(s => new PayFee { PayCode = s.PayCode, PayName = s.PayName, Amount = -Math.Abs(s.Amount), ExtendPayId = s.ExtendPayId, RefundPayId = s.RefundPayId }).ToList();
            else pays = srcPays.Select(s => new PayFee { PayCode = s.PayCode, PayName = s.PayName, Amount = -s.Amount, RefundPayId = s.Id }).ToList();
            // The refund pays must cover the negated settlement amount, checked the same way as a
            // charge.
            var err = VerifyPays(-src.Amount, pays);
            if (err != null) return RetErr<RetRefund>(err);
            if (arg.OnlyVerify) return RetOK(new RetRefund(), "验证通过");
            var reg = DB.Query<Chr_Reg>(s => s.Id == src.RegId).ToEntity();
            // Card refunding happens only for type 1.
            var settle = this.InTrans(() => RefundSettle(src, reg, pays, arg.RefundType == 1));
            return RetOK(new RetRefund { NewSettleId = settle.Id }, "退费成功");
        }

        /// <summary>
        /// Writes the refund of src (see Refund) in the caller's transaction.
        /// </summary>
        protected Chr_OptSettle RefundSettle(Chr_OptSettle src, Chr_Reg reg, List<PayFee> pays, bool refundCard)
        {
            var srcFees = DB.Query<Chr_OptFee>(s => s.MainId == src.Id).ToList();
            // Each fee is copied with count and amount negated and RefundId pointing at the
            // original, so 2 × 15.00 becomes -2 and -30.00.
            var fees = srcFees.Select(f =>
            {
                var fee = Copy<Chr_OptFee>(f);
                fee.ChargeCount = -f.ChargeCount;
                fee.Amount = -f.Amount;
                fee.IsRefund = true;
                fee.RefundId = f.Id;
                return fee;
            }).ToList();
            var settle = WriteOptSettle(reg, src.ChargeNo, src.SettleType, src.ChargeSource, (EmFeeSource)src.FeeSource, fees, pays);
            var now = GetNowTime();
            // The new and old settlements point at each other through CancelId, and the original
            // fees get RefundMainId.
            DB.Update(new Chr_OptSettle { Id = settle.Id, IsRefund = true, CancelId = src.Id });
            DB.Update(new Chr_OptSettle { Id = src.Id, IsCancel = true, CancelId = settle.Id, CancelTime = now, CancelUserId = CurrUserId });
            DB.Update(new Chr_OptFee { IsRefund = true, RefundMainId = settle.Id, RefundTime = now }, s => s.MainId == src.Id);
            // Card pays are negative here, so -cardAmount is positive: a card pay of -80 puts 80
            // back on the card through AddCardRecord.
            var cardAmount = pays.Where(s => s.PayCode == PayFee.一卡通).Sum(s => s.Amount);
            if (refundCard && cardAmount != 0)
            {
                AddCardRecord(GetPat(src.PatInfoId), null, EmCardRecordType.结算退款, -cardAmount, 0, PayFee.一卡通, src.ChargeNo, null, src.RegId);
            }
            // A registration settlement marks the visit refunded and adds one to RegCountUsed of
            // its work shift; any other settlement clears the charge marks of its orders.
            if (src.FeeSource == (int)EmFeeSource.挂号)
            {
                DB.Update(new Chr_Reg { Id = reg.Id, IsRefund = true, RefundTime = now, RefundUserId = CurrUserId, RefundUserName = CurrUserName });
                DB.UpdateByExpr<Chr_RegWork>(s => s.Id == reg.WorkShiftId, new[] { "RegCountUsed = RegCountUsed + 1" });
            }
            else
            {
                // Detail marks are cleared first because their subquery finds orders by
                // ChargeMainId, which the next statement sets to NULL. In the other order no
                // detail row would match.
                foreach (var table in PaidDetailTables) DB.ExecSql($"UPDATE `{table}` SET IsCharge = 0, ChargeTime = NULL WHERE OrderMainId IN (SELECT Id FROM Doc_Opt_Order WHERE ChargeMainId = {{0}})", src.Id);
                DB.ExecSql("UPDATE Doc_Opt_Order SET IsCharge = 0, ChargeMainId = NULL, ChargeNo = NULL WHERE ChargeMainId = {0}", src.Id);
                // Visit totals drop by the original settlement amount.
                DB.Update(new Chr_Reg { Id = reg.Id, AmountCharge = reg.AmountCharge - src.Amount, AmountSum = reg.AmountSum - src.Amount });
            }
            return settle;
        }

        /// <summary>
        /// Puts the fees of a settlement back as pending rows of a new charge number, so they can
        /// be charged again (after the settlement is refunded).
        /// </summary>
        public ApiResult<RetImpReCharge> ImpReCharge(ArgImpReCharge arg)
        {
            var src = DB.Query<Chr_OptSettle>(s => s.Id == arg.FeeMainId).ToEntity();
            if (src == null) return RetErr<RetImpReCharge>("结算记录不存在");
            var reg = DB.Query<Chr_Reg>(s => s.Id == src.RegId).ToEntity();
            // The new charge number is the old one with "-R", so C001 becomes C001-R. Earlier
            // pending rows under it are deleted first, so importing twice does not double them.
            var chargeNo = src.ChargeNo + "-R";
            var tmps = this.InTrans(() =>
            {
                DB.Delete<Chr_OptFee_Tmp>(s => s.RegId == src.RegId && s.ChargeNo == chargeNo);
                var list = DB.Query<Chr_OptFee>(s => s.MainId == src.Id).ToList().Select(f =>
                {
                    // Copies keep the fee fields but get a new Id and the new charge number.
                    var t = Copy<Chr_OptFee_Tmp>(f);
                    t.Id = null;
                    t.ChargeNo = chargeNo;
                    DB.Insert(Stamp(t));
                    return t;
                }).ToList();
                return list;
            });
            return RetOK(new RetImpReCharge { Reg = reg, ChargeNo = chargeNo, FeeTmpList = tmps });
        }

        /// <summary>
        /// The settlement's fee rows as DetailData, the settlement with its pays' names as Args.
        /// </summary>
        public RetPrintData GetSettlePrint(string settleId)
        {
            // PayText joins each pay as name, colon and amount with two decimals, comma-separated
            // by GROUP_CONCAT, e.g. X:12.50,Y:3.00.
            return PrintData(Table("SELECT * FROM Chr_OptFee WHERE MainId = {0}", settleId),
                Table("SELECT s.*, (SELECT GROUP_CONCAT(CONCAT(p.PayName, ':', FORMAT(p.Amount, 2))) FROM Chr_OptSettlePay p WHERE p.MainId = s.Id) AS PayText FROM Chr_OptSettle s WHERE s.Id = {0}", settleId));
        }
    }
}
