/*
 * Builds and stores daily settlements of card records. Last finds the newest uncancelled
 * settlement, and StartTime starts the next period at its end. Compute sums the uncancelled
 * records from there up to the chosen end time into a main row, per-pay rows and per-type rows.
 * GetSettleData previews that result, and SaveSettle recomputes and inserts it in one transaction.
 * Only the latest settlement can be cancelled, which moves the next start back to the end of the
 * one before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using static His.Com.Charge.CardDailySettle;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>
    /// 就诊卡日结: the card records from the end of the last card daily settlement to the end
    /// time, by pay method and record type, and the accounts' balances before and after.
    /// </summary>
    public class CardDailySettleBLL : ChargeBLLBase
    {
        Chr_CardDailySettle Last()
        {
            // All uncancelled settlements are loaded and sorted in memory, and the one with the
            // latest EndTime wins.
            return DB.Query<Chr_CardDailySettle>(s => !s.IsCancel).ToList().OrderByDescending(s => s.EndTime).FirstOrDefault();
        }

        DateTime StartTime(Chr_CardDailySettle last)
        {
            // With no settlement yet, the period starts at the first card record; with no records
            // either, it starts at today's midnight.
            return last?.EndTime ?? DB.Query("SELECT MIN(AddTime) FROM Chr_CardRecord").ToObject<DateTime?>() ?? GetNowTime().Date;
        }

        public ApiResult<RetView> GetVM()
        {
            return RetOK(new RetView { StartTime = StartTime(Last()), NowTime = GetNowTime() });
        }

        public ApiResult<RetSettleData> GetSettleData(ArgSettleData arg)
        {
            return RetOK(Compute(arg.EndTime));
        }

        RetSettleData Compute(DateTime endTime)
        {
            var last = Last();
            var start = StartTime(last);
            // The window includes the start and excludes the end, so a record at exactly the end
            // time falls into the next settlement, which starts there.
            var records = DB.Query<Chr_CardRecord>(s => s.AddTime >= start && s.AddTime < endTime && !s.IsCancel).ToList();
            decimal Sum(Func<Chr_CardRecord, bool> where, Func<Chr_CardRecord, decimal> value) => records.Where(where).Sum(value);
            // The balance buckets are chosen by sign and RecordType range, and the deposit buckets
            // by sign only. One record can land in two buckets: a positive amount with type -150
            // counts in both CardCharge and CardSettle.
            var main = new Chr_CardDailySettle
            {
                StartTime = start,
                EndTime = endTime,
                CardAmount = Sum(s => true, s => s.Amount),
                DepAmount = Sum(s => true, s => s.AmountDeposit),
                CardCharge = Sum(s => s.Amount > 0 && s.RecordType < 100, s => s.Amount),
                CardRefund = Sum(s => s.Amount < 0 && s.RecordType > -100, s => s.Amount),
                CardSettle = Sum(s => s.RecordType <= -100, s => s.Amount),
                CardSettleCancel = Sum(s => s.RecordType >= 100 && s.RecordType < 200, s => s.Amount),
                DepCharge = Sum(s => s.AmountDeposit > 0, s => s.AmountDeposit),
                DepRefund = Sum(s => s.AmountDeposit < 0, s => s.AmountDeposit),
                CardBalanceLast = last?.CardBalanceCurr ?? 0,
                DepBalanceLast = last?.DepBalanceCurr ?? 0,
            };
            // Current balances carry forward from the last settlement's. For example, a last card
            // balance of 500 with card amounts of -120 gives 380.
            main.Amount = main.CardAmount + main.DepAmount;
            main.CardBalanceCurr = main.CardBalanceLast + main.CardAmount;
            main.DepBalanceCurr = main.DepBalanceLast + main.DepAmount;
            main.BalanceLast = main.CardBalanceLast + main.DepBalanceLast;
            main.BalanceCurr = main.CardBalanceCurr + main.DepBalanceCurr;
            return new RetSettleData
            {
                Main = main,
                PayData = records.Where(s => !string.IsNullOrEmpty(s.PayCode)).GroupBy(s => s.PayCode).Select(g => new Chr_CardDailySettle_Pay
                {
                    PayCode = g.Key,
                    PayName = g.First().PayName,
                    AmountCard = g.Sum(s => s.Amount),
                    AmountDep = g.Sum(s => s.AmountDeposit),
                    Amount = g.Sum(s => s.Amount + s.AmountDeposit),
                }).ToList(),
                TypeData = records.GroupBy(s => s.RecordType).Select(g => new Chr_CardDailySettle_Type
                {
                    SortNo = g.Key,
                    RecordType = g.Key.ToString(),
                    RecordTypeName = g.First().RecordTypeName,
                    AmountCard = g.Sum(s => s.Amount),
                    AmountDep = g.Sum(s => s.AmountDeposit),
                    Amount = g.Sum(s => s.Amount + s.AmountDeposit),
                }).ToList(),
            };
        }

        public ApiResult<RetReport> SaveSettle(ArgSettleData arg)
        {
            var data = Compute(arg.EndTime);
            // No type rows means there are no records in the window, so nothing is saved.
            if (data.TypeData.Count == 0) return RetErr<RetReport>("没有需要日结的数据");
            var main = this.InTrans(() =>
            {
                // The main row is stamped and inserted first so that its Id can be set as MainId
                // on each child row.
                var m = Stamp(data.Main);
                DB.Insert(m);
                foreach (var pay in data.PayData)
                {
                    pay.MainId = m.Id;
                    DB.Insert(Stamp(pay));
                }
                foreach (var type in data.TypeData)
                {
                    type.MainId = m.Id;
                    DB.Insert(Stamp(type));
                }
                return m;
            });
            return RetOK(Report(main.Id), "日结成功");
        }

        RetReport Report(string mainId)
        {
            return new RetReport
            {
                MainData = Table("SELECT * FROM Chr_CardDailySettle WHERE Id = {0}", mainId),
                TypeData = Table("SELECT * FROM Chr_CardDailySettle_Type WHERE MainId = {0} ORDER BY SortNo", mainId),
                PayData = Table("SELECT * FROM Chr_CardDailySettle_Pay WHERE MainId = {0}", mainId),
            };
        }

        /// <summary>
        /// Cancels the last card daily settlement.
        /// </summary>
        public ApiResult<RetReport> SaveSettleCancel(ArgMainId arg)
        {
            var last = Last();
            // Only the newest uncancelled settlement can be cancelled.
            if (last == null || last.Id != arg.MainId) return RetErr<RetReport>("只能取消最后一次日结");
            this.InTrans(() =>
            {
                // The child rows are marked cancelled by MainId and then the main row, all in one
                // transaction.
                DB.Update(new Chr_CardDailySettle_Pay { IsCancel = true }, s => s.MainId == last.Id);
                DB.Update(new Chr_CardDailySettle_Type { IsCancel = true }, s => s.MainId == last.Id);
                return DB.Update(new Chr_CardDailySettle { Id = last.Id, IsCancel = true, CancelTime = GetNowTime() });
            });
            // The report reads the now-cancelled rows back by Id.
            return RetOK(Report(last.Id), "取消日结成功");
        }

        public ApiResultList<Chr_CardDailySettle> GetRecord(ArgGetRecord arg)
        {
            return GetPagerList<Chr_CardDailySettle>(arg, q =>
            {
                var end = DayEnd(arg.EndTime);
                // Filters on each settlement's EndTime, from midnight of the start day up to
                // DayEnd of the end day.
                q.WhereAnd(s => s.EndTime >= arg.StartTime.Date && s.EndTime < end);
                q.OrderBy(s => s.EndTime, EmQueryOrder.Desc);
            });
        }

        public ApiResult<RetDetail> GetRecordDetail(ArgMainId arg)
        {
            // The type rows are sorted by SortNo, which Compute filled with the record type.
            return RetOK(new RetDetail
            {
                PayData = DB.Query<Chr_CardDailySettle_Pay>(s => s.MainId == arg.MainId).ToList(),
                TypeData = DB.Query<Chr_CardDailySettle_Type>(s => s.MainId == arg.MainId).ToList().OrderBy(s => s.SortNo).ToList(),
            });
        }
    }
}
