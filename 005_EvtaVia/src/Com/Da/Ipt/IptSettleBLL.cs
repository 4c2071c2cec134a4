/*
 * Settles an inpatient admission at discharge, reverses such a settlement, and serves the read
 * queries that a settlement screen and its printouts use. Settle reads the admission and sums its
 * unsettled, uncancelled fees. It checks the deposit and the pays against that sum. Then, in one
 * transaction, it writes the settlement with its pay lines, the deposit movements, the fee settle
 * marks, the admission status and the freed bed. SettleCancel undoes this with a negated copy of
 * the settlement and its pays, and finds the fees again by the settle time that Settle stamped on
 * both the fees and the admission. Both methods return early with no writes when the argument's
 * IsVerify is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Com.Da.Charge;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.Charge;
using His.Com.Ipt;
using His.DBModel;
using static His.Com.Ipt.IptSettle;

namespace EvtaVia.Com.Da.Ipt
{
    /// <summary>
    /// 出院结算: the admission's unsettled fees paid by its deposit (pay code 82) and the pays
    /// given; what is left of the deposit is paid back (RefundPayCode). Cancelling puts the fees
    /// and the deposit they used back.
    /// </summary>
    public class IptSettleBLL : ChargeBLLBase
    {
        /// <summary>
        /// Selects an admission's open fees. {0} is always the admission id, so a caller that
        /// appends more parameters numbers them from {1}, as the fee update in Settle does.
        /// GetFeeData and Settle both use this rule, so the fees shown, summed and marked settled
        /// are picked the same way.
        /// </summary>
        const string FeeWhere = "IptMainId = {0} AND SettleMark = 0 AND CancelMark = 0";

        /// <summary>
        /// Gathers everything the settle screen shows for one admission: the admission row, the
        /// open fees summed by fee type, every deposit record in time order, and the open fees one
        /// by one in fee time order.
        /// </summary>
        public ApiResult<RetFeeData> GetFeeData(ArgFeeData arg)
        {
            return RetOK(new RetFeeData
            {
                BaseData = Table("SELECT * FROM Ipt_Main WHERE Id = {0}", arg.IptMainId),
                FeeGroupData = Table("SELECT FeeTypeCode, MAX(FeeTypeName) AS FeeTypeName, SUM(SellAmount) AS Amount FROM Ipt_Fee WHERE " + FeeWhere + " GROUP BY FeeTypeCode", arg.IptMainId),
                DePositData = Table("SELECT * FROM Ipt_Deposit WHERE IptMainId = {0} ORDER BY OperateTime", arg.IptMainId),
                FeeData = Table("SELECT * FROM Ipt_Fee WHERE " + FeeWhere + " ORDER BY FeeTime", arg.IptMainId),
            });
        }

        public ApiResultList<Ipt_SettlePay> GetSettlePays(ArgMainId arg)
        {
            // MainId is a settlement's Id, so this lists the pay lines of one settlement. Given a
            // cancel record's Id, it lists that record's negated lines.
            var list = DB.Query<Ipt_SettlePay>(s => s.MainId == arg.MainId).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult<RetSettle> Settle(ArgSettle arg)
        {
            var main = DB.Query<Ipt_Main>(s => s.Id == arg.IptMainId).ToEntity();
            if (main == null) return RetErr<RetSettle>("住院记录不存在");
            // A negative status, or one at or past 出院结算, blocks settling. An admission is
            // therefore settled at most once until SettleCancel sets its status back.
            if (main.IptStatus >= (int)EmIptStatus.出院结算 || main.IptStatus < 0) return RetErr<RetSettle>("患者已出院结算或取消入院");
            // IFNULL makes the sum 0 rather than null when the admission has no open fees.
            var amount = DB.Query("SELECT IFNULL(SUM(SellAmount), 0) FROM Ipt_Fee WHERE " + FeeWhere, main.Id).ToObject<decimal>();
            var pays = arg.PayList ?? new List<PayFee>();
            // Only pays with the deposit pay code draw on the deposit. Example: deposit 1000, fees
            // 800, and pays of 500 by deposit and 300 in cash give depositUsed 500.
            var depositUsed = pays.Where(s => s.PayCode == PayFee.住院押金).Sum(s => s.Amount);
            if (depositUsed > main.Deposit) return RetErr<RetSettle>($"押金支付不能大于押金余额({main.Deposit:0.00})");
            // With no fees and no pays there is nothing to check, so VerifyPays is skipped. In
            // every other case the pays must pass it, and its message becomes the error.
            var err = amount == 0 && pays.Count == 0 ? null : VerifyPays(amount, pays);
            if (err != null) return RetErr<RetSettle>(err);
            // Whatever the pays leave of the deposit is paid back. In the example above, 1000 -
            // 500 gives a refund of 500, which needs a refund pay method found by RefundPayCode.
            var refund = main.Deposit - depositUsed;
            var refundPay = refund > 0 ? DB.Query<Chr_SettlePay>(s => s.PayCode == arg.RefundPayCode).ToEntity() : null;
            if (refund > 0 && refundPay == null) return RetErr<RetSettle>("请选择押金退款方式");
            // Verification stops here, after every check and before any write.
            if (arg.IsVerify) return RetOK(new RetSettle(), "验证通过");
            // The settle type in the argument wins over the admission's. If no type is found, the
            // admission's type and name are stored.
            var settleType = DB.Query<Chr_SettleType>(s => s.SettleTypeId == (arg.SettleType ?? main.SettleType)).ToEntity();
            var settle = this.InTrans(() =>
            {
                // DepositSum, DepositAmount and DepositBalcne keep the deposit before settling,
                // the part used and the part paid back. SettleCancel later reads DepositAmount
                // back.
                var m = Stamp(new Ipt_Settle
                {
                    PatInfoId = main.PatInfoId,
                    IptMainId = main.Id,
                    IptNo = main.IptNo,
                    PatName = main.PatName,
                    SettleNo = arg.SettleNo,
                    SettleType = settleType?.SettleTypeId ?? main.SettleType,
                    SettleTypeName = settleType?.SettleTypeName ?? main.SettleTypeName,
                    Amount = amount,
                    AmountPay = pays.Sum(s => s.Amount),
                    DepositSum = main.Deposit,
                    DepositAmount = depositUsed,
                    DepositBalcne = refund,
                });
                DB.Insert(m);
                foreach (var pay in pays)
                {
                    // RealAmount defaults to Amount when the client sends 0, and a missing PayName
                    // is looked up by its pay code.
                    DB.Insert(Stamp(new Ipt_SettlePay
                    {
                        MainId = m.Id,
                        IptMainId = main.Id,
                        SettleType = m.SettleType,
                        SettleTypeName = m.SettleTypeName,
                        PayCode = pay.PayCode,
                        PayName = pay.PayName ?? DB.Query<Chr_SettlePay>(s => s.PayCode == pay.PayCode).ToEntity()?.PayName,
                        Amount = pay.Amount,
                        RealAmount = pay.RealAmount == 0 ? pay.Amount : pay.RealAmount,
                    }));
                }
                // Both deposit movements are passed as negative amounts: the part used by this
                // settlement, and the part paid back through the refund pay method.
                if (depositUsed > 0) AddDeposit(main, EmIptDepositType.结算支付, -depositUsed, PayFee.住院押金, "住院押金", arg.SettleNo);
                if (refund > 0) AddDeposit(main, EmIptDepositType.结算退款, -refund, refundPay.PayCode, refundPay.PayName, arg.SettleNo);
                // One time value is stamped on the fees and on the admission's OutSettleTime.
                // SettleCancel reopens the fees by matching that value.
                var now = GetNowTime();
                DB.ExecSql("UPDATE Ipt_Fee SET SettleMark = 1, SettleUserId = {1}, SettleUserName = {2}, SettleTime = {3} WHERE " + FeeWhere, main.Id, CurrUserId, CurrUserName, now);
                DB.Update(new Ipt_Main { Id = main.Id, IptStatus = (int)EmIptStatus.出院结算, IptStatusName = EmIptStatus.出院结算.ToString(), OutSettleMark = true, OutSettleUserId = CurrUserId, OutSettleUserName = CurrUserName, OutSettleTime = now });
                // The bed is freed only when the admission has one. SettleCancel takes it again
                // when it puts the patient back in bed.
                if (main.BedId.IsNotEmpty()) DB.Update(new Ipt_BedInfo { Id = main.BedId, BedStatus = (int)EmIptBedStatus.空闲, BedStatusName = EmIptBedStatus.空闲.ToString() });
                return m;
            });
            // The print data is built after the transaction, from the rows it wrote.
            var ret = RetOK(new RetSettle { Report = GetSettleReport(new ArgId(settle.Id)).data }, "结算成功");
            // The MI settlement links itself to this one by ExtendData "SettleId".
            ret.SetExtendVal("SettleId", settle.Id);
            return ret;
        }

        /// <summary>
        /// Cancels a settlement: its cancel record (CancelRecord: the settlement and its pays
        /// negated, as the day settlement counts them), its fees unsettled, the deposit they used
        /// restored (what was paid back stays paid back), the patient back to not settled (and into
        /// the bed the settlement freed, if any). The cancel record's id is given back as "SettleId".
        /// </summary>
        public ApiResult SettleCancel(ArgSettleCancel arg)
        {
            var m = DB.Query<Ipt_Settle>(s => s.Id == arg.SettleId).ToEntity();
            // CancelMark is set below, so each settlement is cancelled at most once. Cancel
            // records are refused, so a negation is never negated again.
            if (m == null || m.CancelMark || m.CancelRecord) return RetErr("结算记录不存在或已撤销");
            var main = DB.Query<Ipt_Main>(s => s.Id == m.IptMainId).ToEntity();
            if (arg.IsVerify) return RetOK("验证通过");
            // The cancel record copies the settlement under a new Id with its amounts negated.
            // Example: Amount 800, AmountPay 800 and DepositAmount 500 become -800, -800 and -500.
            // DepositBalcne is 0 because the refunded part is not reversed.
            var back = Copy<Ipt_Settle>(m);
            back.Id = NewId();
            back.Amount = -m.Amount;
            back.AmountPay = -m.AmountPay;
            back.DepositAmount = -m.DepositAmount;
            back.DepositBalcne = 0;
            back.CancelRecord = true;
            this.InTrans(() =>
            {
                var now = GetNowTime();
                DB.Insert(Stamp(back));
                // Each pay line is copied under the cancel record with Amount and RealAmount
                // negated, and the original lines are then marked cancelled.
                foreach (var pay in DB.Query<Ipt_SettlePay>(s => s.MainId == m.Id).ToList())
                {
                    var p = Copy<Ipt_SettlePay>(pay);
                    p.Id = NewId();
                    p.MainId = back.Id;
                    p.Amount = -pay.Amount;
                    p.RealAmount = -pay.RealAmount;
                    p.CancelRecord = true;
                    DB.Insert(Stamp(p));
                }
                DB.Update(new Ipt_Settle { Id = m.Id, CancelMark = true, CancelUserId = CurrUserId, CancelUserName = CurrUserName, CancelTime = now });
                DB.Update(new Ipt_SettlePay { CancelMark = true }, s => s.MainId == m.Id);
                // Only the deposit the settlement used goes back. With DepositAmount 500 and 500
                // refunded, 500 is added and the refund stays paid back.
                if (m.DepositAmount > 0) AddDeposit(main, EmIptDepositType.结算撤销, m.DepositAmount, PayFee.住院押金, "住院押金", m.SettleNo);
                // Fees are matched by the settle time that Settle wrote both to them and to
                // main.OutSettleTime, so only this settlement's fees are reopened.
                DB.ExecSql("UPDATE Ipt_Fee SET SettleMark = 0, SettleUserId = NULL, SettleUserName = NULL, SettleTime = NULL WHERE IptMainId = {0} AND SettleTime = {1}", main.Id, main.OutSettleTime);
                // The status returns to the ward state. It becomes 出区未结算 when OutWardMark is set.
                // Otherwise it becomes 在床 when the admission still has a BedId, and that bed is
                // marked occupied again. Otherwise it becomes 新入院.
                var status = main.OutWardMark ? EmIptStatus.出区未结算 : main.BedId.IsNotEmpty() ? EmIptStatus.在床 : EmIptStatus.新入院;
                if (status == EmIptStatus.在床) DB.Update(new Ipt_BedInfo { Id = main.BedId, BedStatus = (int)EmIptBedStatus.占用, BedStatusName = EmIptBedStatus.占用.ToString() });
                return DB.Update(new Ipt_Main { Id = main.Id, IptStatus = (int)status, IptStatusName = status.ToString(), OutSettleMark = false });
            });
            return RetOK("撤销结算成功").SetExtendVal("SettleId", back.Id);
        }

        public ApiResult<RetSettleFee> GetSettleFeeReport(ArgSettleFee arg)
        {
            // Unlike GetFeeData, these sums take every uncancelled fee of the admission, settled
            // or not, grouped by fee type and by item.
            return RetOK(new RetSettleFee
            {
                MainParameter = Table("SELECT * FROM Ipt_Main WHERE Id = {0}", arg.IptMainId),
                FeeTypeSum = Table("SELECT FeeTypeCode, MAX(FeeTypeName) AS FeeTypeName, SUM(SellAmount) AS Amount FROM Ipt_Fee WHERE IptMainId = {0} AND CancelMark = 0 GROUP BY FeeTypeCode", arg.IptMainId),
                FeeItemSum = Table("SELECT ItemId, MAX(ItemName) AS ItemName, MAX(Specs) AS Specs, MAX(SellPrice) AS SellPrice, SUM(SellCount) AS SellCount, SUM(SellAmount) AS Amount FROM Ipt_Fee WHERE IptMainId = {0} AND CancelMark = 0 GROUP BY ItemId", arg.IptMainId),
            });
        }

        public ApiResultList<Ipt_Settle> GetSettleData(ArgSettleData arg)
        {
            return GetPagerList<Ipt_Settle>(arg, q =>
            {
                // The window runs on the time a settlement was added, from the start day's
                // midnight up to DayEnd(arg.EndDate), exclusive. Cancel records are Ipt_Settle
                // rows too, so they are listed as well.
                var end = DayEnd(arg.EndDate);
                q.WhereAnd(s => s.AddTime >= arg.StartDate.Date && s.AddTime < end);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.PatName, arg.SearchValLike) || s.WEx_Like(s.IptNo, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        /// <summary>
        /// The settlement's pays as DetailData, the settlement as Args.
        /// </summary>
        public ApiResult<RetPrintData> GetSettleReport(ArgId arg)
        {
            return RetOK(PrintData(Table("SELECT * FROM Ipt_SettlePay WHERE MainId = {0}", arg.Id), Table("SELECT * FROM Ipt_Settle WHERE Id = {0}", arg.Id)));
        }
    }
}
