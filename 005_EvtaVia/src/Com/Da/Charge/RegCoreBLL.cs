/*
 * Registers outpatient visits and settles or refunds their fees; it also lists visits and builds
 * their print data. SaveAdd takes the department, doctor, level and fee from a shift
 * (Chr_RegWork), takes one open number from that shift, and adds the patient if none is found.
 * SaveCharge turns the visit's level into fee lines and writes an outpatient settlement through
 * the inherited WriteOptSettle. SaveRefund either hands a live settlement to RefundSettle, or
 * marks the visit refunded and gives the number back to the shift. The only state shared across
 * calls is the OnSetSqlBuilder hook that GetRecords sets on the instance before it queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.Charge;
using His.Com.Enums;
using His.DBModel;
using static His.Com.Charge.RegCore;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>
    /// Outpatient registration: a visit (Chr_Reg) on a doctor's shift, its fee settled as an
    /// outpatient settlement of the level's fee items (FeeSource 挂号).
    /// </summary>
    public class RegCoreBLL : OptSettleBLL
    {
        /// <summary>
        /// Visits by date of registration (the end date included) and the filters of ArgRecord;
        /// IsSearchSum adds the counts and amounts as extend values.
        /// </summary>
        public ApiResultList<Chr_Reg> GetRecords(ArgRecord arg)
        {
            // The hook is assigned before GetPagerList runs so the raw SQL joins this query.
            // FeeStatus 1 keeps a visit that has either a row in Chr_OptFee_Tmp or an order that
            // is neither charged nor cancelled.
            OnSetSqlBuilder = sql =>
            {
                // 1: visits with fees still to pay (pending rows or unpaid orders).
                if (arg.FeeStatus == 1) sql.AddSQLText(" AND (EXISTS (SELECT 1 FROM Chr_OptFee_Tmp t WHERE t.RegId = Chr_Reg.Id) OR EXISTS (SELECT 1 FROM Doc_Opt_Order o WHERE o.RegId = Chr_Reg.Id AND o.IsCharge = 0 AND o.IsCancel = 0))");
            };
            var ret = GetPagerList<Chr_Reg>(arg, q =>
            {
                if (arg.RegId.IsNotEmpty()) q.WhereAnd(s => s.Id == arg.RegId);
                // The start date is cut to midnight, so every visit added on that day is included
                // whatever time of day StartDate carries.
                if (arg.StartDate.HasValue) q.WhereAnd(s => s.AddTime >= arg.StartDate.Value.Date);
                if (arg.EndDate.HasValue)
                {
                    // The upper bound comes from DayEnd of EndDate, which is what makes the end
                    // day count as part of the range.
                    var end = DayEnd(arg.EndDate.Value);
                    q.WhereAnd(s => s.AddTime < end);
                }
                if (arg.OnlyValidTime)
                {
                    // A visit still counts as valid until its ValidDateTo, which SaveAdd sets to
                    // the end of the day of registration, provided it has not been refunded.
                    var now = GetNowTime();
                    q.WhereAnd(s => s.ValidDateTo >= now && !s.IsRefund);
                }
                if (arg.AddUserId.IsNotEmpty()) q.WhereAnd(s => s.AddUserId == arg.AddUserId);
                if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
                if (arg.SettleTypeId.IsNotEmpty()) q.WhereAnd(s => s.SettleType == arg.SettleTypeId);
                // DocStatus: 0 all, 1 not yet seen, 2 seen (SeeStatus 2 once received).
                if (arg.DocStatus == 1) q.WhereAnd(s => s.SeeStatus != 2);
                else if (arg.DocStatus == 2) q.WhereAnd(s => s.SeeStatus == 2);
                if (arg.IsCharge.HasValue) q.WhereAnd(s => s.IsCharge == arg.IsCharge.Value);
                if (arg.IsSee.HasValue) q.WhereAnd(s => s.IsSee == arg.IsSee.Value);
                if (arg.PatInfoId.IsNotEmpty()) q.WhereAnd(s => s.PatInfoId == arg.PatInfoId);
                if (arg.IDNo.IsNotEmpty()) q.WhereAnd(s => s.IDNo == arg.IDNo);
                if (arg.SearchNo.IsNotEmpty())
                {
                    // SearchNo is an exact match: SearchType 1 matches the ID number, 21 the
                    // MIPsnNo, and any other value the visit number SeeNo.
                    if (arg.SearchType == 1) q.WhereAnd(s => s.IDNo == arg.SearchNo);
                    else if (arg.SearchType == 21) q.WhereAnd(s => s.MIPsnNo == arg.SearchNo);
                    else q.WhereAnd(s => s.SeeNo == arg.SearchNo);
                }
                // SearchVal is a fuzzy match on name, visit number, ID number or phone, using the
                // prepared SearchValLike pattern.
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.WEx_Like(s.PatName, arg.SearchValLike) || s.WEx_Like(s.SeeNo, arg.SearchValLike) || s.WEx_Like(s.IDNo, arg.SearchValLike) || s.WEx_Like(s.PhoneNo, arg.SearchValLike));
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
            // The totals count only the rows in ret.data. For example, rows charged at 10 and 15
            // plus one refunded row give 2 visits, 1 refund and "25.00".
            if (arg.IsSearchSum && ret.data != null)
            {
                ret.SetExtendVal("挂号人次", ret.data.Count(s => !s.IsRefund));
                ret.SetExtendVal("退号人次", ret.data.Count(s => s.IsRefund));
                ret.SetExtendVal("已收挂号费", ret.data.Where(s => s.IsCharge && !s.IsRefund).Sum(s => s.AmountReg).ToString("0.00"));
            }
            return ret;
        }

        /// <summary>
        /// A new visit: on a shift (its department, doctor, level and fee; one number of the
        /// shift taken) or, without one, as given. The patient is found by Id or ID number, else
        /// made. A visit of the patient to the same department today is refused as a repeat unless
        /// IsBreakVerifyRepeat. A visit with nothing to pay is charged at once.
        /// </summary>
        public ApiResult<RetSaveAdd> SaveAdd(ArgSaveAdd arg)
        {
            var reg = arg.RegModel;
            // A missing RegModel is treated the same as an empty patient name, so no later step
            // needs to check reg for null.
            if (reg == null || reg.PatName.IsEmpty()) return RetErr(new RetSaveAdd { PropertyName = nameof(Chr_Reg.PatName) }, "患者姓名不能为空");
            Chr_RegWork work = null;
            if (reg.WorkShiftId.IsNotEmpty())
            {
                work = DB.Query<Chr_RegWork>(s => s.Id == reg.WorkShiftId && s.IsValid).ToEntity();
                if (work == null) return RetErr(new RetSaveAdd(), "排班不存在或已停用");
                // A shift with no numbers left is refused unless IsAllowAdd is set; with
                // IsAllowAdd the registration goes ahead and the count is still decremented at
                // 139.
                if (work.RegCountUsed <= 0 && !work.IsAllowAdd) return RetErr(new RetSaveAdd(), "当前排班可挂数量为 0");
                var level = DB.Query<VChr_RegFee>(s => s.Id == work.RegLevelCode).ToEntity();
                reg.DeptId = work.DeptId;
                reg.DeptName = work.DeptName;
                reg.DoctorId = work.DoctorId;
                reg.DoctorName = work.DoctorName;
                reg.DoctorRoom = work.DocRoom;
                reg.IsRegDoctor = work.DoctorId.IsNotEmpty();
                reg.RegLevel = work.RegLevelCode;
                reg.RegLevelName = work.RegLevelName;
                // If the level row exists, its amount is used, minus the medical-record-book part
                // when the patient does not take the book. For example, Amount 12 with
                // MRBookAmount 1 and IsUseMRBook false gives 11. If the level row is missing, the
                // shift's stored RegAmount is used instead.
                reg.AmountReg = level == null ? work.RegAmount : level.Amount - (reg.IsUseMRBook ? 0 : level.MRBookAmount);
            }
            // With no settle type given, the visit gets the valid outpatient (OptMark) type with
            // the lowest SortNo; the name is then read for whichever type is set.
            if (reg.SettleType.IsEmpty()) reg.SettleType = DB.Query<Chr_SettleType>(s => s.OptMark && s.IsValid).ToList().OrderBy(s => s.SortNo).FirstOrDefault()?.SettleTypeId;
            reg.SettleTypeName = DB.Query<Chr_SettleType>(s => s.SettleTypeId == reg.SettleType).ToEntity()?.SettleTypeName;
            // The patient is looked up by PatInfoId first, then by ID number; if both miss, pat
            // stays null and a new patient is inserted inside the transaction.
            var pat = GetPat(reg.PatInfoId) ?? (reg.IDNo.IsEmpty() ? null : DB.Query<Pat_Info>(s => s.IDNo == reg.IDNo).ToEntity());
            var today = GetNowTime().Date;
            // A repeat means the same patient, the same department, added since midnight today and
            // not refunded. The check runs only when the department is known.
            if (!arg.IsBreakVerifyRepeat && reg.DeptId.IsNotEmpty() && pat != null
                && DB.QueryExist<Chr_Reg>(s => s.PatInfoId == pat.Id && s.DeptId == reg.DeptId && s.AddTime >= today && !s.IsRefund))
            {
                return RetErr(new RetSaveAdd { IsRepeat = true, PropertyName = nameof(Chr_Reg.PatName) }, "该患者科室已经挂号");
            }
            // The visit number is taken before the transaction, so a numbering failure returns
            // before anything is written.
            var seeNo = BLLSysExtend.GetBNo(this, (int)EmBNoType.就诊号);
            if (!seeNo) return RetErr(new RetSaveAdd(), seeNo.msg);
            this.InTrans(() =>
            {
                if (pat == null)
                {
                    // The patient is built by copying the visit's fields. Its Id is cleared so the
                    // insert does not take an Id carried over from the visit.
                    pat = Copy<Pat_Info>(reg);
                    pat.Id = null;
                    var mrNo = BLLSysExtend.GetBNo(this, (int)EmBNoType.病历号);
                    // If the medical record numbering fails, the patient is still inserted, only
                    // without an MRNo.
                    if (mrNo) pat.MRNo = mrNo.data;
                    DB.Insert(Stamp(pat));
                }
                reg.Id = null;
                reg.PatInfoId = pat.Id;
                reg.MRNo = pat.MRNo;
                reg.CardNo = pat.CardNo;
                reg.SeeNo = seeNo.data;
                if (reg.Age == 0 && reg.Birthday > DateTime.MinValue)
                {
                    // Age is derived only when none was given and a birthday is set. It is the
                    // year difference, minus one if this year's birthday is still to come. For
                    // example, a difference of 30 with today's day of year 100 and birthday day
                    // 200 gives 29; Math.Max stops it going below 0.
                    reg.Age = Math.Max(0, today.Year - reg.Birthday.Year - (today.DayOfYear < reg.Birthday.DayOfYear ? 1 : 0));
                    reg.AgeUnit = "岁";
                }
                reg.ValidDateTo = DayEnd(today);
                reg.AmountSum = reg.AmountReg;
                // A visit with nothing to pay is marked charged here, which is why SaveCharge
                // refuses an amount of 0 or less.
                reg.IsCharge = reg.AmountReg <= 0;
                reg.IsRefund = false;
                DB.Insert(Stamp(reg));
                // The SQL expression decrements the count from the column's current value, not
                // from the copy read at 89. Concurrent registrations on the same shift therefore
                // each take one number.
                if (work != null) DB.UpdateByExpr<Chr_RegWork>(s => s.Id == work.Id, new[] { "RegCountUsed = RegCountUsed - 1" });
                return DB.Update(new Pat_Info { Id = pat.Id, RegCount = pat.RegCount + 1, RegLastId = reg.Id, RegLastTime = GetNowTime() });
            });
            // The visit is read back after commit so that the returned model and the print data
            // show what was actually stored.
            var model = DB.Query<Chr_Reg>(s => s.Id == reg.Id).ToEntity();
            return RetOK(new RetSaveAdd { AddModel = model, PrintData = GetRegPrint(model.Id) }, "挂号成功");
        }

        /// <summary>
        /// Saves the patient data of a visit (not its department, fee or state).
        /// </summary>
        public ApiResult<RetSaveEdit> SaveEdit(Chr_Reg model)
        {
            if (model.PatName.IsEmpty()) return RetErr(new RetSaveEdit { PropertyName = nameof(Chr_Reg.PatName) }, "患者姓名不能为空");
            // Existence is checked first, because the update would otherwise match no row and
            // still report success.
            if (!DB.QueryExist<Chr_Reg>(s => s.Id == model.Id)) return RetErr(new RetSaveEdit(), "挂号记录不存在");
            var m = new Chr_Reg();
            // Only the property names of Chr_Reg that pass the EditFields filter are copied into a
            // fresh Chr_Reg; only LastTime and LastUserId are added to them.
            m.CopyObject(model, typeof(Chr_Reg).GetProperties().Select(s => s.Name).Except(EditFields).ToArray());
            m.LastTime = GetNowTime();
            m.LastUserId = CurrUserId;
            DB.Update(m);
            return RetOK(new RetSaveEdit(), "保存成功");
        }

        /// <summary>
        /// Id and the patient columns of Chr_Reg, used as the filter list at 154.
        /// </summary>
        static readonly string[] EditFields =
        {
            "Id", "PatName", "IDType", "IDNo", "Age", "AgeUnit", "SexCode", "SexName", "Birthday", "Nation", "PhoneNo", "AreaCode", "AreaName",
            "Address", "MaritalStatus", "MaritalStatusName", "Career", "CareerName", "Country", "CountryName", "Remark",
        };

        /// <summary>
        /// Settles the registration fee of a visit (the fee items of its level) with the pays.
        /// </summary>
        public ApiResult<RetSaveCharge> SaveCharge(ArgSaveCharge arg)
        {
            var reg = DB.Query<Chr_Reg>(s => s.Id == arg.RegId).ToEntity();
            if (reg == null) return RetErr<RetSaveCharge>("挂号记录不存在");
            if (reg.IsCharge) return RetErr<RetSaveCharge>("该记录已收费");
            if (reg.IsRefund) return RetErr<RetSaveCharge>("该记录已退号");
            // Visits with a zero fee were already marked charged in SaveAdd, so nothing is left
            // here to settle.
            if (reg.AmountReg <= 0) return RetErr<RetSaveCharge>("没有需要结算的费用");
            var err = VerifyPays(reg.AmountReg, arg.PayList);
            if (err != null) return RetErr<RetSaveCharge>(err);
            // OnlyVerify stops after the state and pay checks, so the client can validate the pays
            // without writing a settlement.
            if (arg.OnlyVerify) return RetOK(new RetSaveCharge(), "验证通过");
            // The fee lines are the detail rows of the visit's level. Medical-record-book items
            // are dropped unless the patient takes the book, which matches how AmountReg was
            // computed at 101.
            var fees = DB.Query<VChr_RegFee_Detail>(s => s.MainId == reg.RegLevel).ToList()
                .Where(s => reg.IsUseMRBook || !s.IsMRBook)
                .Select(s => new Chr_OptFee
                {
                    ItemId = s.ItemId,
                    ItemNo = s.ItemNo,
                    ItemName = s.ItemName,
                    Specs = s.Specs,
                    Unit = s.Unit,
                    SellPrice = s.SellPrice,
                    ChargeCount = s.Count,
                    Amount = s.Amount,
                    FeeTypeCode = s.FeeTypeCode,
                    FeeTypeName = s.FeeTypeName,
                    ItemMICode = s.MICode,
                    ExecDeptId = reg.DeptId,
                    ExecDeptName = reg.DeptName,
                    DoctorDeptId = reg.DeptId,
                    DoctorDeptName = reg.DeptName,
                }).ToList();
            // If the level has no detail rows, or they do not add up to the stored AmountReg, one
            // line for the whole amount replaces them, so the settlement always totals AmountReg.
            // For example, items of 10 and 1 against AmountReg 12 become a single line of 12.
            if (fees.Count == 0 || fees.Sum(s => s.Amount) != reg.AmountReg)
            {
                fees = new List<Chr_OptFee> { new Chr_OptFee { ItemName = reg.RegLevelName ?? "挂号费", ChargeCount = 1, SellPrice = reg.AmountReg, Amount = reg.AmountReg, ExecDeptId = reg.DeptId, ExecDeptName = reg.DeptName } };
            }
            var settle = this.InTrans(() =>
            {
                var m = WriteOptSettle(reg, arg.ChargeNo, reg.SettleType, (int)EmChargeSource.挂号, EmFeeSource.挂号, fees, arg.PayList);
                // The settlement and the visit update share one transaction. AmountCharge is added
                // to rather than overwritten.
                DB.Update(new Chr_Reg { Id = reg.Id, IsCharge = true, ChargeMainId = m.Id, ChargeTime = GetNowTime(), ChargeUserId = CurrUserId, ChargeUserName = CurrUserName, AmountCharge = reg.AmountCharge + m.Amount });
                return m;
            });
            var ret = RetOK(new RetSaveCharge { PrintData = GetSettlePrint(settle.Id) }, "结算成功");
            // The MI settlement links itself to this one by ExtendData "Chr_OptSettle.Id".
            ret.SetExtendVal("Chr_OptSettle.Id", settle.Id);
            return ret;
        }

        /// <summary>
        /// 退号: a visit not seen by the doctor is refunded, its fee paid back the way it was paid
        /// and its number given back to the shift.
        /// </summary>
        public ApiResult SaveRefund(ArgId arg)
        {
            var reg = DB.Query<Chr_Reg>(s => s.Id == arg.Id).ToEntity();
            if (reg == null) return RetErr("挂号记录不存在");
            if (reg.IsRefund) return RetErr("该记录已退号");
            // A visit the doctor has already received cannot be refunded at all, charged or not.
            if (reg.IsSee) return RetErr("患者已接诊，不能退号");
            var settle = reg.ChargeMainId.IsEmpty() ? null : DB.Query<Chr_OptSettle>(s => s.Id == reg.ChargeMainId).ToEntity();
            this.InTrans(() =>
            {
                if (settle != null && !settle.IsCancel)
                {
                    // Every pay of the settlement is reversed with a negated amount, and
                    // RefundPayId points at the original pay row. This is how the fee is paid back
                    // the same way it was paid.
                    var pays = DB.Query<Chr_OptSettlePay>(s => s.MainId == settle.Id).ToList().Select(s => new PayFee { PayCode = s.PayCode, PayName = s.PayName, Amount = -s.Amount, RefundPayId = s.Id }).ToList();
                    // When a live settlement exists, the whole refund is left to RefundSettle, and
                    // the visit and shift updates below are skipped.
                    return RefundSettle(settle, reg, pays, true);
                }
                DB.Update(new Chr_Reg { Id = reg.Id, IsRefund = true, RefundTime = GetNowTime(), RefundUserId = CurrUserId, RefundUserName = CurrUserName });
                // The number goes back to the shift the same way it was taken at 139, through a
                // SQL expression on the current value.
                DB.UpdateByExpr<Chr_RegWork>(s => s.Id == reg.WorkShiftId, new[] { "RegCountUsed = RegCountUsed + 1" });
                return null;
            });
            return RetOK("退号成功");
        }

        /// <summary>
        /// PrtType 1 the registration slip, 2 the invoice of its settlement.
        /// </summary>
        public RetPrintData GetPrintData(ArgPrint arg)
        {
            // Any PrtType other than 2 prints the registration slip.
            if (arg.PrtType == 2) return GetSettlePrint(arg.FeeMainId);
            return GetRegPrint(arg.RegId);
        }

        RetPrintData GetRegPrint(string regId)
        {
            // One Chr_Reg row by Id, passed to PrintData as both of its arguments.
            var reg = Table("SELECT * FROM Chr_Reg WHERE Id = {0}", regId);
            return PrintData(reg, reg);
        }
    }
}
