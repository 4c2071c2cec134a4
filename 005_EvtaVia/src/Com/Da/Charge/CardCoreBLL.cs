/*
 * Handles patient accounts and cards for charging: patient and card searches, card creation,
 * top-ups, refunds, loss reports, card payment of settlements and their cancelling, and record
 * lists and sums. Every money or status change runs inside InTrans and ends in AddCardRecord,
 * which gets a signed balance amount and a signed deposit amount. The Id of the resulting record
 * then builds the print data. The record queries share RecordWhere: the list methods hand it to
 * the base through OnSetSqlBuilder, and GetRecordSum calls it directly.
 */
using System;
using System.Linq;
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Extend;
using EvtaVia.ORM.BuildSQLText;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using His.Com;
using His.Com.Charge;
using His.Com.Enums;
using His.DBModel;
using static His.Com.Charge.CardCore;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>
    /// Patients and their cards: the patient's account holds a balance and the deposits of its
    /// cards; every movement is a Chr_CardRecord row (Amount into the balance, AmountDeposit into
    /// the deposit, Balance after it).
    /// </summary>
    public class CardCoreBLL : ChargeBLLBase
    {
        public ApiResultList<Pat_Info> GetList(PatInfo.ArgSearch arg)
        {
            return GetPagerList<Pat_Info>(arg, q =>
            {
                var val = arg.SearchVal;
                if (val.IsNotEmpty())
                {
                    var like = arg.SearchValLike;
                    // The search type picks one field. Any value that matches no listed case,
                    // including an unset one, falls to the default, which matches five fields by
                    // like.
                    switch (arg.SearchType)
                    {
                        case (int)EmPatSearchLike.电话模糊查找: q.WhereAnd(s => s.WEx_Like(s.PhoneNo, like)); break;
                        case (int)EmPatSearchLike.姓名模糊查找: q.WhereAnd(s => s.WEx_Like(s.PatName, like)); break;
                        // The exact cases compare the raw SearchVal, not the like pattern, so they
                        // match only the whole value.
                        case (int)EmPatSearchEqual.身份证精确查找: q.WhereAnd(s => s.IDNo == val); break;
                        case (int)EmPatSearchEqual.医保编号精确查找: q.WhereAnd(s => s.MIPsnNo == val); break;
                        case (int)EmPatSearchEqual.就诊卡精确查找: q.WhereAnd(s => s.CardNo == val); break;
                        case (int)EmPatSearchEqual.主键Id精确查找: q.WhereAnd(s => s.Id == val); break;
                        default:
                            q.WhereAnd(s => s.WEx_Like(s.PatName, like) || s.WEx_Like(s.IDNo, like) || s.WEx_Like(s.PhoneNo, like) || s.WEx_Like(s.CardNo, like) || s.WEx_Like(s.MRNo, like));
                            break;
                    }
                }
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        /// <summary>
        /// The records of a patient or card in a date range (the end date included).
        /// </summary>
        public ApiResultList<Chr_CardRecord> GetCardRecords(ArgRecordList arg)
        {
            // The filter is set on OnSetSqlBuilder before GetPagerList runs, so the paged query
            // gets RecordWhere's conditions.
            OnSetSqlBuilder = sql => RecordWhere(sql, arg);
            return GetPagerList<Chr_CardRecord>(arg, q => q.OrderBy(s => s.AddTime, arg.IsDesc ? EmQueryOrder.Desc : EmQueryOrder.Asc));
        }

        public ApiResultList<VChr_CardRecord> GetRecordList(ArgRecordList arg)
        {
            OnSetSqlBuilder = sql => RecordWhere(sql, arg);
            return GetPagerList<VChr_CardRecord>(arg, q => q.OrderBy(s => s.AddTime, arg.IsDesc ? EmQueryOrder.Desc : EmQueryOrder.Asc));
        }

        void RecordWhere(ISqlBuilder sql, ArgRecordList arg)
        {
            // StartDate is cut to midnight by .Date. The upper bound is exclusive, so a record at
            // exactly that bound is left out.
            sql.AddSQLParam(" AND AddTime >= {0} AND AddTime < {1}", arg.StartDate.Date, DayEnd(arg.EndDate));
            if (arg.PatInfoId.IsNotEmpty()) sql.AddSQLParam(" AND PatInfoId = {0}", arg.PatInfoId);
            if (arg.CardId.IsNotEmpty()) sql.AddSQLParam(" AND CardId = {0}", arg.CardId);
            if (arg.CardNo.IsNotEmpty()) sql.AddSQLParam(" AND CardNo = {0}", arg.CardNo);
            if (arg.RecordType.HasValue) sql.AddSQLParam(" AND RecordType = {0}", arg.RecordType.Value);
            if (arg.PayCode.IsNotEmpty()) sql.AddSQLParam(" AND PayCode = {0}", arg.PayCode);
            // IsCurrUser replaces ChargeUserId with the logged-in user. When neither gives a
            // value, no user filter is added.
            var userId = arg.IsCurrUser ? CurrUserId : arg.ChargeUserId;
            if (userId.IsNotEmpty()) sql.AddSQLParam(" AND AddUserId = {0}", userId);
        }

        /// <summary>
        /// Sums of the records by record type and pay method.
        /// </summary>
        public ApiResult<MiniTable> GetRecordSum(ArgRecordList arg)
        {
            var sql = DB.CreateSqlBuilder();
            // RecordWhere's conditions all start with AND, so they need this WHERE clause before
            // them. Cancelled records are left out of the sums here, while the list methods still
            // show them.
            sql.AddSQLText("SELECT RecordTypeName, PayName, COUNT(*) AS RecordCount, SUM(Amount) AS Amount, SUM(AmountDeposit) AS AmountDeposit FROM Chr_CardRecord WHERE IsCancel = 0");
            RecordWhere(sql, arg);
            // Grouping by the codes together with the names keeps one row per pair of record type
            // and pay method, and carries the names into the output.
            sql.AddSQLText(" GROUP BY RecordType, RecordTypeName, PayCode, PayName");
            return RetOK(MiniTable.Create(DB.Query(sql).ToDataTable()));
        }

        public ApiResultList<Chr_CardInfo> GetCardList(ArgSearchCard arg)
        {
            return GetPagerList<Chr_CardInfo>(arg, q =>
            {
                if (arg.PatInfoId.IsNotEmpty()) q.WhereAnd(s => s.PatInfoId == arg.PatInfoId);
                if (arg.CardNo.IsNotEmpty()) q.WhereAnd(s => s.CardNo == arg.CardNo);
                if (!arg.HasInvalid) q.WhereAnd(s => s.IsValid);
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        /// <summary>
        /// Saves the patient's own data; the account's balance and deposit stay as stored.
        /// </summary>
        public ApiResult<string> Update(Pat_Info pat)
        {
            if (pat.PatName.IsEmpty()) return RetErr<string>(nameof(Pat_Info.PatName), "姓名不能为空");
            var old = GetPat(pat.Id);
            if (old == null) return RetErr<string>("患者不存在");
            // Balance and deposit are copied from the stored row, so the values sent in pat are
            // ignored.
            pat.CardBalance = old.CardBalance;
            pat.CardDeposit = old.CardDeposit;
            DB.Update(pat);
            return this.RetSaveOK(pat, false);
        }

        public ApiResult<RetCardInfo> GetCardInfo(ArgCardInfo arg)
        {
            // SaveNew can issue a number again once its card is no longer valid, so several cards
            // may share it. Ordering by IsValid descending picks a valid card first, otherwise an
            // invalid one.
            var card = DB.Query<Chr_CardInfo>(s => s.CardNo == arg.CardNo).ToList().OrderByDescending(s => s.IsValid).FirstOrDefault();
            if (card == null) return RetErr<RetCardInfo>("卡号不存在：" + arg.CardNo);
            // HasInvalid skips the validity and status checks, so a cancelled or lost card can
            // still be read.
            if (!arg.HasInvalid)
            {
                if (!card.IsValid) return RetErr<RetCardInfo>("卡已注销：" + arg.CardNo);
                if (card.CardStatus != (int)EmCardStatus.正常) return RetErr<RetCardInfo>("卡已" + card.CardStatusName + "：" + arg.CardNo);
            }
            return RetOK(new RetCardInfo { CardInfo = card, PatInfo = GetPat(card.PatInfoId) });
        }

        /// <summary>
        /// A new card (and a new patient when the patient has no Id): the card's type gives its
        /// deposit, the amount goes into the balance. An empty card number takes the next card
        /// number.
        /// </summary>
        public ApiResult<RetPrintData> SaveNew(ArgSave arg)
        {
            var pat = arg.PatInfo;
            if (pat == null || pat.PatName.IsEmpty()) return RetErr<RetPrintData>("姓名不能为空");
            // Zero is allowed here, so a card can be made with only its deposit; SaveCharge needs
            // more than zero.
            if (arg.Amount < 0) return RetErr<RetPrintData>("充值金额不能小于0");
            var type = DB.Query<Chr_CardType>(s => s.Id == arg.CardType).ToEntity();
            if (type == null) return RetErr<RetPrintData>("卡类型错误");
            var cardNo = arg.CardNo;
            if (cardNo.IsEmpty())
            {
                // An empty card number takes the next one-card number, and a failed draw returns
                // its message.
                var no = BLLSysExtend.GetBNo(this, (int)EmBNoType.一卡通);
                if (!no) return RetErr<RetPrintData>(no.msg);
                cardNo = no.data;
            }
            // Only valid cards block a number.
            if (DB.QueryExist<Chr_CardInfo>(s => s.CardNo == cardNo && s.IsValid)) return RetErr<RetPrintData>("卡号已经使用：" + cardNo);
            // A patient whose Id is empty or not found counts as new and is inserted inside the
            // transaction.
            var old = pat.Id.IsEmpty() ? null : GetPat(pat.Id);
            var record = this.InTrans(() =>
            {
                if (old == null)
                {
                    var mrNo = BLLSysExtend.GetBNo(this, (int)EmBNoType.病历号);
                    // A failed medical record number draw is not an error; the patient is saved
                    // with whatever MRNo it came with.
                    if (mrNo) pat.MRNo = mrNo.data;
                    // A new account starts at zero balance and zero deposit, whatever the client
                    // sent.
                    pat.CardBalance = 0;
                    pat.CardDeposit = 0;
                    DB.Insert(Stamp(pat));
                    // old now points at the new patient, so the card's MRNo and the record use it.
                    old = pat;
                }
                var card = Stamp(new Chr_CardInfo
                {
                    PatInfoId = pat.Id,
                    CardNo = cardNo,
                    CardStatus = (int)EmCardStatus.正常,
                    CardStatusName = EmCardStatus.正常.ToString(),
                    CardType = type.Id,
                    CardTypeName = type.TypeName,
                    Deposit = type.Deposit,
                    IsValid = true,
                    MRNo = old.MRNo,
                    PatName = pat.PatName,
                    IDNo = pat.IDNo,
                });
                DB.Insert(card);
                DB.Update(new Pat_Info { Id = pat.Id, CardNo = cardNo, CardCreateTime = GetNowTime() });
                // The amount goes in as the balance part and the type's deposit as the deposit
                // part. For example, an amount of 100 with a type deposit of 10 gives a record
                // with 100 and 10.
                return AddCardRecord(old, card, EmCardRecordType.建卡, arg.Amount, type.Deposit, arg.PayCode, arg.ChargeNo, arg.ExtendPayId);
            });
            // arg.PatInfo is replaced with the reloaded patient, so the caller sees the stored
            // row.
            arg.PatInfo = GetPat(pat.Id);
            return RetOK(GetCardPrintData(record.Id), "建卡成功");
        }

        /// <summary>
        /// A top-up of the patient's balance, with or without the card.
        /// </summary>
        public ApiResult<RetPrintData> SaveCharge(ArgCharge arg)
        {
            if (arg.Amount <= 0) return RetErr<RetPrintData>("充值金额必须大于0");
            var pat = GetPat(arg.PatInfoId);
            if (pat == null) return RetErr<RetPrintData>("患者不存在");
            Chr_CardInfo card = null;
            // Without a card number the top-up goes to the patient's account with a null card.
            // With a number, the card must pass GetCardInfo's checks and belong to this patient.
            if (arg.CardNo.IsNotEmpty())
            {
                var ret = GetCardInfo(new ArgCardInfo { CardNo = arg.CardNo });
                if (!ret) return RetErr<RetPrintData>(ret.msg);
                card = ret.data.CardInfo;
                if (card.PatInfoId != pat.Id) return RetErr<RetPrintData>("卡与患者不符");
            }
            var record = this.InTrans(() => AddCardRecord(pat, card, EmCardRecordType.充值, arg.Amount, 0, arg.PayCode, arg.ChargeNo, arg.ExtendPayId));
            return RetOK(GetCardPrintData(record.Id), "充值成功");
        }

        /// <summary>
        /// Money back to the patient: 押金退还 returns the card's deposit; 退款 and 销卡 take the
        /// amount from the balance, then from the deposit, and 销卡 ends the card.
        /// </summary>
        public ApiResult<RetPrintData> SaveRefund(ArgSaveRefund arg)
        {
            var pat = GetPat(arg.PatInfoId);
            if (pat == null) return RetErr<RetPrintData>("患者不存在");
            var type = (EmCardRecordType)arg.RecordType;
            var card = arg.CardId.IsEmpty() ? null : DB.Query<Chr_CardInfo>(s => s.Id == arg.CardId).ToEntity();
            // Any type other than the three refund kinds is refused.
            if (type != EmCardRecordType.退款 && type != EmCardRecordType.销卡 && type != EmCardRecordType.押金退还) return RetErr<RetPrintData>("错误的业务类别");
            if (type == EmCardRecordType.押金退还 && card == null) return RetErr<RetPrintData>("必须读卡后才可操作");
            decimal balancePart, depositPart;
            if (type == EmCardRecordType.押金退还)
            {
                balancePart = 0;
                // The card's whole deposit is returned, whatever arg.Amount says.
                depositPart = card.Deposit;
                if (depositPart <= 0) return RetErr<RetPrintData>("该卡没有押金");
            }
            else
            {
                if (arg.Amount <= 0) return RetErr<RetPrintData>("退款金额必须大于0");
                // The limit is balance plus deposit. With a balance of 30 and a deposit of 20, an
                // amount of 55 is refused, and 45 splits into a balance part of 30 and a deposit
                // part of 15.
                if (arg.Amount > pat.CardBalance + pat.CardDeposit) return RetErr<RetPrintData>($"退款金额不能大于账户余额({pat.CardBalance + pat.CardDeposit:0.00})");
                balancePart = Math.Min(arg.Amount, pat.CardBalance);
                depositPart = arg.Amount - balancePart;
            }
            var record = this.InTrans(() =>
            {
                // A card's deposit is lowered only when a card is given. Math.Max keeps it at zero
                // or above: a card deposit of 10 with a deposit part of 15 leaves 0.
                if (card != null && (type == EmCardRecordType.押金退还 || depositPart > 0))
                {
                    DB.Update(new Chr_CardInfo { Id = card.Id, Deposit = Math.Max(0, card.Deposit - depositPart) });
                }
                if (card != null && type == EmCardRecordType.销卡)
                {
                    // 销卡 marks the card invalid and 注销 in the same transaction, which frees its
                    // number for SaveNew.
                    DB.Update(new Chr_CardInfo { Id = card.Id, IsValid = false, CardStatus = (int)EmCardStatus.注销, CardStatusName = EmCardStatus.注销.ToString() });
                }
                // Both parts go in negated, as money leaving the account.
                return AddCardRecord(pat, card, type, -balancePart, -depositPart, arg.PayCode, arg.ChargeNo, arg.ExtendPayId);
            });
            return RetOK(GetCardPrintData(record.Id), "退款成功");
        }

        /// <summary>
        /// Reports a card lost, or lifts that (IsCancel).
        /// </summary>
        public ApiResult SaveLoss(ArgSaveLoss arg)
        {
            var card = DB.Query<Chr_CardInfo>(s => s.Id == arg.CardId).ToEntity();
            if (card == null || !card.IsValid) return RetErr("卡不存在或已注销");
            // IsCancel picks the target status: 正常 lifts a loss report and 挂失 makes one. Asking
            // for the status the card already has is refused.
            var status = arg.IsCancel ? EmCardStatus.正常 : EmCardStatus.挂失;
            if (card.CardStatus == (int)status) return RetErr("该卡已是" + status + "状态");
            var pat = GetPat(card.PatInfoId);
            this.InTrans(() =>
            {
                DB.Update(new Chr_CardInfo { Id = card.Id, CardStatus = (int)status, CardStatusName = status.ToString() });
                // A status change moves no money, so both amounts are zero and no pay method is
                // given.
                return AddCardRecord(pat, card, arg.IsCancel ? EmCardRecordType.解除挂失 : EmCardRecordType.挂失, 0, 0, null, null, null);
            });
            return RetOK(arg.IsCancel ? "解除挂失完成" : "挂失完成");
        }

        /// <summary>
        /// A card payment of a settlement (SettleType 1) takes the amount from the patient's
        /// balance; its refund (SettleType 2) puts it back. The record's Id comes back as the
        /// extend value "RecordId".
        /// </summary>
        public ApiResult SaveSettle(ArgSaveSettle arg)
        {
            var pat = GetPat(arg.PatInfoId);
            if (pat == null) return RetErr("患者不存在，无法使用一卡通支付");
            // The sign of PayAmount is dropped. SettleType alone decides the direction, and any
            // value other than 2 counts as a payment.
            var amount = Math.Abs(arg.PayAmount);
            var isRefund = arg.SettleType == 2;
            // Only payments are checked against the balance: paying 50 from a balance of 40 is
            // refused, and a refund has no limit.
            if (!isRefund && amount > pat.CardBalance) return RetErr($"一卡通余额不足，余额：{pat.CardBalance:0.00}，应付：{amount:0.00}");
            var record = this.InTrans(() => AddCardRecord(pat, null, isRefund ? EmCardRecordType.结算退款 : EmCardRecordType.结算收费,
                isRefund ? amount : -amount, 0, PayFee.一卡通, arg.ChargeNo, null, arg.RegId));
            return RetOK(isRefund ? "一卡通退款成功" : "一卡通支付成功").SetExtendVal("RecordId", record.Id);
        }

        /// <summary>
        /// Cancels a record and takes its amounts back out of the account.
        /// </summary>
        public ApiResult SettleCancel(ArgId arg)
        {
            var r = DB.Query<Chr_CardRecord>(s => s.Id == arg.Id).ToEntity();
            if (r == null || r.IsCancel) return RetErr("记录不存在或已撤销");
            var pat = GetPat(r.PatInfoId);
            // The record's Amount is taken back out of the balance. Cancelling a payment of -50
            // adds 50, while cancelling a top-up of 100 against a balance of 60 is refused.
            if (pat.CardBalance - r.Amount < 0) return RetErr("余额不足，无法撤销");
            this.InTrans(() =>
            {
                // The deposit part of the record is reversed the same way.
                DB.Update(new Pat_Info { Id = pat.Id, CardBalance = pat.CardBalance - r.Amount, CardDeposit = pat.CardDeposit - r.AmountDeposit });
                // The record is kept and marked cancelled, so the sums and the daily settlement,
                // which skip cancelled records, leave it out.
                return DB.Update(new Chr_CardRecord { Id = r.Id, IsCancel = true, CancelTime = GetNowTime() });
            });
            return RetOK("撤销成功");
        }

        public ApiResult<decimal> GetPatBalance(ArgId arg)
        {
            var pat = GetPat(arg.Id);
            if (pat == null) return RetErr<decimal>("患者不存在");
            return RetOK(pat.CardBalance);
        }

        /// <summary>
        /// The record as DetailData, its patient as Args.
        /// </summary>
        public RetPrintData GetCardPrintData(string recordId)
        {
            // Both queries are keyed by the record Id; the second joins through the record to
            // reach its patient.
            return PrintData(Table("SELECT * FROM Chr_CardRecord WHERE Id = {0}", recordId),
                Table("SELECT p.* FROM Pat_Info p JOIN Chr_CardRecord r ON r.PatInfoId = p.Id WHERE r.Id = {0}", recordId));
        }
    }
}
