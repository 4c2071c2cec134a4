using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;
using His.Com.Charge;
using His.Com.Ipt;
using His.DBModel;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>
    /// What the cashier's business classes share: the add columns of a new row, one transaction
    /// around several writes, and query results as tables for print data.
    /// </summary>
    public class ChargeBLLBase : BLLBase
    {
        /// <summary>
        /// Sets Id (when empty), HosId (when empty), AddTime, AddUserId, AddHost and, when the
        /// model has it, AddUserName.
        /// </summary>
        protected T Stamp<T>(T model) where T : EntityBase
        {
            this.RetSaveOK(model, true);
            EntityMapping.Get(model.GetType()).GetColumn("AddUserName")?.SetValue(model, CurrUserName);
            return model;
        }

        /// <summary>
        /// The rows of SQL text whose {0}, {1} ... are args (as parameters).
        /// </summary>
        protected MiniTable Table(string sql, params object[] args)
        {
            return MiniTable.Create(DB.Query(sql, args).ToDataTable());
        }

        /// <summary>
        /// Print data: the detail rows and the argument row of two queries.
        /// </summary>
        protected RetPrintData PrintData(MiniTable detail, MiniTable args)
        {
            return new RetPrintData { DetailData = detail, Args = args };
        }

        /// <summary>
        /// A new T with the same-named values of source.
        /// </summary>
        protected static T Copy<T>(object source) where T : new()
        {
            var m = new T();
            m.CopyObject(source);
            return m;
        }

        /// <summary>
        /// The day after the date, the open end of a range that ends on that date.
        /// </summary>
        protected static DateTime DayEnd(DateTime date)
        {
            return date.Date.AddDays(1);
        }

        /// <summary>
        /// Why the pays cannot settle amount (null when they can): a pay method that is not
        /// there, or a total other than the amount.
        /// </summary>
        protected string VerifyPays(decimal amount, List<PayFee> pays)
        {
            if (pays == null || pays.Count == 0) return "没有支付信息";
            foreach (var pay in pays)
            {
                if (!DB.QueryExist<Chr_SettlePay>(s => s.PayCode == pay.PayCode)) return "支付方式错误：" + pay.PayCode;
            }
            var sum = pays.Sum(s => s.Amount);
            if (Math.Abs(sum - amount) > 0.01M) return $"支付总额({sum:0.00})与应收金额({amount:0.00})不等";
            return null;
        }

        /// <summary>
        /// Writes an outpatient settlement of the fees: its Chr_OptSettle row, a Chr_OptSettlePay
        /// row per pay and the fee rows (MainId = the settlement), in the caller's transaction.
        /// A refund passes negative fees and pays.
        /// </summary>
        protected Chr_OptSettle WriteOptSettle(Chr_Reg reg, string chargeNo, string settleTypeId, int chargeSource, EmFeeSource feeSource, List<Chr_OptFee> fees, List<PayFee> pays)
        {
            var settleType = DB.Query<Chr_SettleType>(s => s.SettleTypeId == settleTypeId).ToEntity();
            var settle = Stamp(new Chr_OptSettle
            {
                PatInfoId = reg.PatInfoId,
                RegId = reg.Id,
                MRNo = reg.MRNo,
                SeeNo = reg.SeeNo,
                ChargeNo = chargeNo,
                PatName = reg.PatName,
                DeptId = reg.DeptId,
                DeptName = reg.DeptName,
                ChargeSource = chargeSource,
                FeeSource = (int)feeSource,
                FeeSourceName = feeSource.ToString(),
                SettleType = settleTypeId,
                SettleTypeName = settleType?.SettleTypeName,
                Amount = fees.Sum(s => s.Amount),
                AmountPay = pays.Sum(s => s.Amount),
                ChargeUserName = CurrUserName,
            });
            DB.Insert(settle);
            foreach (var pay in pays)
            {
                DB.Insert(Stamp(new Chr_OptSettlePay
                {
                    MainId = settle.Id,
                    PatInfoId = reg.PatInfoId,
                    RegId = reg.Id,
                    MRNo = reg.MRNo,
                    SeeNo = reg.SeeNo,
                    ChargeNo = chargeNo,
                    ChargeSource = chargeSource,
                    FeeSource = (int)feeSource,
                    SettleType = settleTypeId,
                    SettleTypeName = settle.SettleTypeName,
                    PayCode = pay.PayCode,
                    PayName = pay.PayName ?? DB.Query<Chr_SettlePay>(s => s.PayCode == pay.PayCode).ToEntity()?.PayName,
                    Amount = pay.Amount,
                    RealAmount = pay.RealAmount == 0 ? pay.Amount : pay.RealAmount,
                    IsRefund = pay.Amount < 0,
                    NoRemove = pay.NoRemove,
                    ChargeUserName = CurrUserName,
                    ExtendPayId = pay.ExtendPayId,
                    Remark = pay.Remark,
                }));
            }
            foreach (var fee in fees)
            {
                fee.Id = null;
                fee.MainId = settle.Id;
                fee.ChargeNo = chargeNo;
                fee.PatInfoId = reg.PatInfoId;
                fee.RegId = reg.Id;
                fee.SeeNo = reg.SeeNo;
                fee.MRNo = reg.MRNo;
                fee.PatName = reg.PatName;
                fee.ChargeSource = chargeSource;
                fee.FeeSource = fee.FeeSource == 0 ? (int)feeSource : fee.FeeSource;
                fee.SettleType = settleTypeId;
                fee.ChargeUserName = CurrUserName;
                DB.Insert(Stamp(fee));
            }
            return settle;
        }

        protected Pat_Info GetPat(string id)
        {
            return id.IsEmpty() ? null : DB.Query<Pat_Info>(s => s.Id == id).ToEntity();
        }

        /// <summary>
        /// Moves amount into the balance and deposit into the deposit of the patient's account and
        /// writes the card record of it (inside the caller's transaction).
        /// </summary>
        protected Chr_CardRecord AddCardRecord(Pat_Info pat, Chr_CardInfo card, EmCardRecordType type, decimal amount, decimal deposit, string payCode, string chargeNo, string extendPayId, string regId = null)
        {
            var balance = pat.CardBalance + amount;
            pat.CardBalance = balance;
            pat.CardDeposit += deposit;
            DB.Update(new Pat_Info { Id = pat.Id, CardBalance = balance, CardDeposit = pat.CardDeposit });
            var pay = payCode.IsEmpty() ? null : DB.Query<Chr_SettlePay>(s => s.PayCode == payCode).ToEntity();
            var record = Stamp(new Chr_CardRecord
            {
                ChargeNo = chargeNo,
                PatInfoId = pat.Id,
                RegId = regId,
                CardId = card?.Id,
                CardNo = card?.CardNo ?? pat.CardNo,
                RecordType = (int)type,
                RecordTypeName = type.ToString(),
                PayCode = payCode,
                PayName = pay?.PayName ?? PayFee.GetPayName(payCode),
                ExtendPayId = extendPayId,
                Amount = amount,
                AmountDeposit = deposit,
                Balance = balance,
                ClientId = ClientId,
            });
            DB.Insert(record);
            return record;
        }

        /// <summary>
        /// Writes a deposit row of the admission and its new balance (in the caller's transaction).
        /// </summary>
        protected Ipt_Deposit AddDeposit(Ipt_Main main, EmIptDepositType type, decimal amount, string payCode, string payName, string chargeNo)
        {
            var balance = DB.Query<Ipt_Main>(s => s.Id == main.Id).ToEntity().Deposit + amount;
            var m = Stamp(new Ipt_Deposit
            {
                IptMainId = main.Id,
                ChargeNo = chargeNo,
                IptNo = main.IptNo,
                PatName = main.PatName,
                SexName = main.SexName,
                Age = main.Age,
                AgeUnit = main.AgeUnit,
                DeptId = main.DeptId,
                DeptName = main.DeptName,
                WardId = main.WardId,
                WardName = main.WardName,
                BedId = main.BedId,
                BedName = main.BedName,
                DepositType = (int)type,
                DepositTypeName = type.ToString(),
                PayCode = payCode,
                PayName = payName,
                OperateTime = GetNowTime(),
                Amount = amount,
                Balance = balance,
            });
            DB.Insert(m);
            DB.Update(new Ipt_Main { Id = main.Id, Deposit = balance });
            return m;
        }
    }
}
