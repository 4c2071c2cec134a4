/*
 * Computes and stores a cashier's daily settlement over a half-open time window. GetStartTime
 * finds where the window opens. Compute runs the subclass's fee, pay and count SQL with cashier,
 * start and end as {0}, {1}, {2} and folds the rows into totals. SaveSettle writes that result
 * with its fee and pay rows in one transaction. Each cashier's settlements per SysType chain end
 * to start, so only the latest may be cancelled, and a confirmed one may not be cancelled at all.
 * The outpatient and inpatient subclasses differ only in SysType and SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.ORM.Cores;
using His.Com;
using His.DBModel;
using static His.Com.Charge.DailySettle;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>
    /// 日结 of a cashier: what the cashier took from the end of the last daily settlement to the
    /// end time, by fee type and by pay method (fee pays; registration pays outpatient,
    /// deposit pays inpatient, as the Dep part). Confirming (对账) closes it.
    /// </summary>
    public abstract class DailySettleBLL : ChargeBLLBase
    {
        /// <summary>
        /// 1 outpatient, 2 inpatient.
        /// </summary>
        protected abstract int SysType { get; }

        /// <summary>
        /// The fee rows (FeeTypeCode, FeeTypeName, Amount), fee pays and Dep pays (PayCode,
        /// PayName, Amount), the counts of settlements and refunds of a cashier ({0}) in
        /// [{1}, {2}), and the time of the cashier's first record.
        /// </summary>
        protected abstract (string fees, string paysFee, string paysDep, string counts, string first) Sqls { get; }

        /// <summary>
        /// Gives the screen the window the next settlement would cover: its start from GetStartTime
        /// for the current user, and the present time as a default end.
        /// </summary>
        public ApiResult<RetView> GetVM()
        {
            return RetOK(new RetView { StartTime = GetStartTime(CurrUserId), NowTime = GetNowTime() });
        }

        /// <summary>
        /// The window opens where the cashier's latest non-cancelled settlement of this SysType
        /// ended. With none, it opens at the cashier's first record from Sqls.first, and with no
        /// record at all at today's midnight. Every Sqls query takes times &gt;= start and &lt;
        /// end, so a record stamped exactly at a settlement's EndTime, say 17:00, falls into the
        /// next settlement and never into both.
        /// </summary>
        DateTime GetStartTime(string userId)
        {
            // Cancelled settlements are skipped, so cancelling the latest one reopens its window
            // from the previous EndTime.
            var last = DB.Query<Chr_DailySettle>(s => s.AddUserId == userId && s.SysType == SysType && !s.IsCancel).ToList().OrderByDescending(s => s.EndTime).FirstOrDefault();
            if (last != null) return last.EndTime;
            var first = DB.Query(Sqls.first, userId).ToObject<DateTime?>();
            return first ?? GetNowTime().Date;
        }

        public ApiResult<RetGetData> GetSettleData(ArgGetData arg)
        {
            // Without a UserId the current user is computed. Nothing is stored, so this only
            // previews what SaveSettle would write.
            return RetOK(Compute(arg.UserId ?? CurrUserId, arg.EndTime));
        }

        RetGetData Compute(string userId, DateTime endTime)
        {
            var start = GetStartTime(userId);
            // Every query gets the same three parameters in the order the SQL expects: cashier,
            // window start, window end.
            List<T> Rows<T>(string sql) where T : new() => DB.Query(sql, userId, start, endTime).ToList<T>();
            var ret = new RetGetData
            {
                FeeTypes = Rows<Chr_DailySettle_FeeType>(Sqls.fees),
                PaysFee = Rows<Chr_DailySettle_Pay>(Sqls.paysFee),
                PaysDep = Rows<Chr_DailySettle_Pay>(Sqls.paysDep),
            };
            // IsDeposit marks the Dep rows so that, once saved, Detail can split them from the fee
            // pays again.
            ret.PaysDep.ForEach(s => s.IsDeposit = true);
            // Pays merges both parts by PayCode: fee pays A 100 and Dep pays A 20 give one row A
            // 120, so ChargeSum below is all money taken.
            ret.Pays = SumPays(ret.PaysFee.Concat(ret.PaysDep));
            // One row holds the settlements with Amount >= 0, then those below 0. SUM over no rows
            // is NULL, hence the DBNull checks that turn it into 0.
            var counts = DB.Query(Sqls.counts, userId, start, endTime).ToDataTable().Rows[0];
            // ChargeUserName falls back to the current user's name when no employee row has the
            // cashier's Id.
            ret.Main = new Chr_DailySettle
            {
                SysType = SysType,
                ChargeUserName = DB.Query<Com_Emp>(s => s.Id == userId).ToEntity()?.EmpName ?? CurrUserName,
                AddUserId = userId,
                StartTime = start,
                EndTime = endTime,
                ChargeSum = ret.Pays.Sum(s => s.Amount),
                FeeSum = ret.FeeTypes.Sum(s => s.Amount),
                FeeAddCount = Convert.ToInt32(counts[0] is DBNull ? 0 : counts[0]),
                FeeCutCount = Convert.ToInt32(counts[1] is DBNull ? 0 : counts[1]),
                FeePaySum = ret.PaysFee.Sum(s => s.Amount),
                DepSum = ret.PaysDep.Sum(s => s.Amount),
            };
            return ret;
        }

        /// <summary>
        /// Groups pay rows by PayCode, taking the name of each group's first row and summing
        /// Amount. It serves both the live rows in Compute and the saved rows of several
        /// settlements in Detail.
        /// </summary>
        static List<Chr_DailySettle_Pay> SumPays(IEnumerable<Chr_DailySettle_Pay> pays)
        {
            return pays.GroupBy(s => s.PayCode).Select(g => new Chr_DailySettle_Pay { PayCode = g.Key, PayName = g.First().PayName, Amount = g.Sum(s => s.Amount) }).ToList();
        }

        /// <summary>
        /// Saves the daily settlement of the current cashier up to the end time; one with nothing
        /// taken is refused.
        /// </summary>
        public ApiResult<RetGetData> SaveSettle(ArgGetData arg)
        {
            // Always the current user, whatever arg.UserId holds, and with a fresh start time, so
            // the saved window matches GetStartTime at this moment.
            var ret = Compute(CurrUserId, arg.EndTime);
            // Refused when the window has no settlement or refund and no Dep pays; a window
            // holding only Dep pays is still saved.
            if (ret.Main.FeeAddCount + ret.Main.FeeCutCount == 0 && ret.PaysDep.Count == 0) return RetErr<RetGetData>("没有需要日结的数据");
            this.InTrans(() =>
            {
                // The main row is inserted first because each fee and pay row takes main.Id as
                // MainId and copies its cashier name and window.
                var main = Stamp(ret.Main);
                DB.Insert(main);
                foreach (var fee in ret.FeeTypes)
                {
                    fee.SetAllFieldChanged();
                    fee.MainId = main.Id;
                    fee.ChargeUserName = main.ChargeUserName;
                    fee.StartTime = main.StartTime;
                    fee.EndTime = main.EndTime;
                    DB.Insert(Stamp(fee));
                }
                // Fee and Dep pays are stored side by side; only IsDeposit, set in Compute, tells
                // them apart later.
                foreach (var pay in ret.PaysFee.Concat(ret.PaysDep))
                {
                    pay.SetAllFieldChanged();
                    pay.MainId = main.Id;
                    pay.SysType = SysType;
                    pay.ChargeUserName = main.ChargeUserName;
                    pay.StartTime = main.StartTime;
                    pay.EndTime = main.EndTime;
                    DB.Insert(Stamp(pay));
                }
                return main;
            });
            return RetOK(ret, "日结成功");
        }

        /// <summary>
        /// Cancels the cashier's last daily settlement, when it is not confirmed.
        /// </summary>
        public ApiResult SaveSettleCancel(ArgMainId arg)
        {
            var m = DB.Query<Chr_DailySettle>(s => s.Id == arg.MainId).ToEntity();
            if (m == null || m.IsCancel) return RetErr("日结记录不存在或已取消");
            if (m.IsConfirm) return RetErr("已对账的日结不能取消");
            // Only the latest may go. The next window starts at the latest non-cancelled EndTime,
            // so cancelling an earlier one would leave its records in no open window.
            if (DB.QueryExist<Chr_DailySettle>(s => s.AddUserId == m.AddUserId && s.SysType == m.SysType && !s.IsCancel && s.EndTime > m.EndTime)) return RetErr("只能取消最后一次日结");
            // The main row and all its fee and pay rows are flagged IsCancel together and nothing
            // is deleted, so GetRecord still lists it.
            this.InTrans(() =>
            {
                DB.Update(new Chr_DailySettle { Id = m.Id, IsCancel = true });
                DB.Update(new Chr_DailySettle_FeeType { IsCancel = true }, s => s.MainId == m.Id);
                return DB.Update(new Chr_DailySettle_Pay { IsCancel = true }, s => s.MainId == m.Id);
            });
            return RetOK("取消日结成功");
        }

        /// <summary>
        /// Lists settlements whose EndTime runs from StartTime's midnight up to DayEnd(EndTime),
        /// newest first, cancelled ones included. OnlyCurrUser wins over ChargeUserId; with neither
        /// given, all cashiers of this SysType are listed.
        /// </summary>
        public ApiResultList<Chr_DailySettle> GetRecord(ArgGetRecord arg)
        {
            return GetPagerList<Chr_DailySettle>(arg, q =>
            {
                var end = DayEnd(arg.EndTime);
                q.WhereAnd(s => s.SysType == SysType && s.EndTime >= arg.StartTime.Date && s.EndTime < end);
                var userId = arg.OnlyCurrUser ? CurrUserId : arg.ChargeUserId;
                if (!string.IsNullOrEmpty(userId)) q.WhereAnd(s => s.AddUserId == userId);
                q.OrderBy(s => s.EndTime, EmQueryOrder.Desc);
            });
        }

        public ApiResult<RetDetail> GetRecordDetail(ArgMainId arg)
        {
            return RetOK(Detail(new List<string> { arg.MainId }));
        }

        /// <summary>
        /// Adds up the saved rows of any number of settlements: fee types by FeeTypeCode, with
        /// names from the first row, and pays split by IsDeposit and also merged. Two settlements
        /// with fee type X at 50 and 30 give one X row of 80.
        /// </summary>
        RetDetail Detail(List<string> mainIds)
        {
            var fees = DB.Query<Chr_DailySettle_FeeType>(s => mainIds.Contains(s.MainId)).ToList();
            var pays = DB.Query<Chr_DailySettle_Pay>(s => mainIds.Contains(s.MainId)).ToList();
            return new RetDetail
            {
                FeeTypes = fees.GroupBy(s => s.FeeTypeCode).Select(g => new Chr_DailySettle_FeeType { FeeTypeCode = g.Key, FeeTypeName = g.First().FeeTypeName, Amount = g.Sum(s => s.Amount) }).ToList(),
                PaysFee = SumPays(pays.Where(s => !s.IsDeposit)),
                PaysDep = SumPays(pays.Where(s => s.IsDeposit)),
                Pays = SumPays(pays),
            };
        }

        /// <summary>
        /// Sets or clears the confirm fields of one settlement by Id. Confirm reports an error only
        /// when no row matched.
        /// </summary>
        public ApiResult SettleConfirm(ArgMainId arg)
        {
            return Confirm(s => s.Id == arg.MainId, true);
        }

        public ApiResult SettleConfirmCancel(ArgMainId arg)
        {
            return Confirm(s => s.Id == arg.MainId, false);
        }

        /// <summary>
        /// Unconfirmed, non-cancelled settlements of this SysType ending at or before endTime,
        /// oldest first; an empty userId takes every cashier. GetAckData, GetAckDetail and SaveAck
        /// all read this, so they agree on the set.
        /// </summary>
        List<Chr_DailySettle> AckData(string userId, DateTime endTime)
        {
            var q = DB.CreateQuery<Chr_DailySettle>().WhereAnd(s => s.SysType == SysType && !s.IsCancel && !s.IsConfirm && s.EndTime <= endTime);
            if (!string.IsNullOrEmpty(userId)) q.WhereAnd(s => s.AddUserId == userId);
            return DB.Query(q.OrderBy(s => s.EndTime)).ToList();
        }

        /// <summary>
        /// The cashier's daily settlements not confirmed yet, up to the end time.
        /// </summary>
        public ApiResultList<Chr_DailySettle> GetAckData(ArgGetData arg)
        {
            var list = AckData(arg.UserId, arg.EndTime);
            return RetOK(list, list.Count);
        }

        public ApiResult<RetDetail> GetAckDetail(ArgGetAckDetail arg)
        {
            return RetOK(Detail(AckData(arg.UserId, arg.EndTime).Select(s => s.Id).ToList()));
        }

        /// <summary>
        /// Confirms the cashier's daily settlements up to the end time.
        /// </summary>
        public ApiResult SaveAck(ArgGetData arg)
        {
            // The Ids are fixed before the update, so only the settlements listed at this moment
            // are confirmed.
            var ids = AckData(arg.UserId, arg.EndTime).Select(s => s.Id).ToList();
            if (ids.Count == 0) return RetErr("没有需要对账的日结");
            return Confirm(s => ids.Contains(s.Id), true);
        }

        ApiResult Confirm(System.Linq.Expressions.Expression<Func<Chr_DailySettle, bool>> where, bool isConfirm)
        {
            // Unconfirming passes null for the confirmer's Id, name and time along with IsConfirm
            // false.
            var m = new Chr_DailySettle { IsConfirm = isConfirm, ConfirmUserId = isConfirm ? CurrUserId : null, ConfirmUserName = isConfirm ? CurrUserName : null, ConfirmTime = isConfirm ? GetNowTime() : (DateTime?)null };
            var n = DB.Update(m, where).RowCount;
            return n > 0 ? RetOK(isConfirm ? "对账完成" : "取消对账完成") : RetErr("日结记录不存在");
        }
    }

    /// <summary>门诊日结: outpatient settlements; the Dep part is the registration fees.</summary>
    public class DailySettleOptBLL : DailySettleBLL
    {
        /// <summary>
        /// Stored as SysType in Chr_DailySettle and used in every filter, keeping the outpatient
        /// and inpatient chains apart.
        /// </summary>
        protected override int SysType => 1;

        /// <summary>
        /// The pays are split on FeeSource: = 1 goes to the Dep part and &lt;&gt; 1 to the fee
        /// part, so a pay row with a non-null FeeSource lands in exactly one part. Counts come from
        /// Chr_OptSettle rows.
        /// </summary>
        protected override (string fees, string paysFee, string paysDep, string counts, string first) Sqls => (
            "SELECT f.FeeTypeCode, f.FeeTypeName, SUM(f.Amount) AS Amount FROM Chr_OptFee f JOIN Chr_OptSettle s ON s.Id = f.MainId WHERE s.AddUserId = {0} AND s.AddTime >= {1} AND s.AddTime < {2} GROUP BY f.FeeTypeCode, f.FeeTypeName",
            "SELECT PayCode, MAX(PayName) AS PayName, SUM(Amount) AS Amount FROM Chr_OptSettlePay WHERE AddUserId = {0} AND AddTime >= {1} AND AddTime < {2} AND FeeSource <> 1 GROUP BY PayCode",
            "SELECT PayCode, MAX(PayName) AS PayName, SUM(Amount) AS Amount FROM Chr_OptSettlePay WHERE AddUserId = {0} AND AddTime >= {1} AND AddTime < {2} AND FeeSource = 1 GROUP BY PayCode",
            "SELECT SUM(CASE WHEN Amount >= 0 THEN 1 ELSE 0 END), SUM(CASE WHEN Amount < 0 THEN 1 ELSE 0 END) FROM Chr_OptSettle WHERE AddUserId = {0} AND AddTime >= {1} AND AddTime < {2}",
            "SELECT MIN(AddTime) FROM Chr_OptSettle WHERE AddUserId = {0}");
    }

    /// <summary>住院日结: discharge settlements; the Dep part is the deposits taken and paid back.</summary>
    public class DailySettleIptBLL : DailySettleBLL
    {
        /// <summary>
        /// Stored as SysType in Chr_DailySettle and used in every filter for the inpatient chain.
        /// </summary>
        protected override int SysType => 2;

        /// <summary>
        /// Inpatient fees are counted by settler and SettleTime, not by AddTime. The first time is
        /// the earlier of the first settlement and the first deposit. MIN skips the NULL of a side
        /// without rows, so a cashier with only deposits still gets a start.
        /// </summary>
        protected override (string fees, string paysFee, string paysDep, string counts, string first) Sqls => (
            "SELECT FeeTypeCode, MAX(FeeTypeName) AS FeeTypeName, SUM(SellAmount) AS Amount FROM Ipt_Fee WHERE SettleUserId = {0} AND SettleTime >= {1} AND SettleTime < {2} AND SettleMark = 1 GROUP BY FeeTypeCode",
            "SELECT PayCode, MAX(PayName) AS PayName, SUM(Amount) AS Amount FROM Ipt_SettlePay WHERE AddUserId = {0} AND AddTime >= {1} AND AddTime < {2} GROUP BY PayCode",
            "SELECT PayCode, MAX(PayName) AS PayName, SUM(Amount) AS Amount FROM Ipt_Deposit WHERE AddUserId = {0} AND AddTime >= {1} AND AddTime < {2} AND DepositType IN (1, -1, -2) GROUP BY PayCode",
            "SELECT SUM(CASE WHEN Amount >= 0 THEN 1 ELSE 0 END), SUM(CASE WHEN Amount < 0 THEN 1 ELSE 0 END) FROM Ipt_Settle WHERE AddUserId = {0} AND AddTime >= {1} AND AddTime < {2}",
            "SELECT MIN(t) FROM (SELECT MIN(AddTime) AS t FROM Ipt_Settle WHERE AddUserId = {0} UNION ALL SELECT MIN(AddTime) FROM Ipt_Deposit WHERE AddUserId = {0}) x");
    }
}
