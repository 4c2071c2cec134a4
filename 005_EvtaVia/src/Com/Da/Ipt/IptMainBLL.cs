/*
 * Handles admissions. It covers list filters, validation shared by add and edit, admitting a
 * patient found by Id or ID number or created on the spot, edits that move the bed, cancellation
 * in place of deletion, and diagnoses, where one per type is the main one. Bed state is kept in
 * step through SetBed. Changes spanning several rows run inside InTrans, so the admission,
 * patient, bed, request and diagnoses change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Com.Da.Charge;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.Ipt;
using His.DBModel;
using static His.Com.Ipt.IptMain;

namespace EvtaVia.Com.Da.Ipt
{
    /// <summary>
    /// 入院登记: the admission (Ipt_Main) with its diagnoses (Ipt_Diag) and bed. A new admission
    /// finds its patient by Id or ID number (else makes one), takes its bed and closes its
    /// admission request.
    /// </summary>
    public class IptMainBLL : BLLCrudBase<ArgSearch, Ipt_Main>
    {
        protected override void SetQuery(QueryCondition<Ipt_Main> query, ArgSearch arg)
        {
            if (arg.StartDate.HasValue || arg.EndDate.HasValue)
            {
                // Dates count as whole days. The range starts at midnight of StartDate (or has no
                // lower bound) and ends, exclusive, at the midnight after EndDate (or after
                // today). For example, an EndDate at any time of a day keeps rows up to but not
                // including the next midnight.
                var start = arg.StartDate?.Date ?? DateTime.MinValue;
                var end = (arg.EndDate ?? DateTime.Now).Date.AddDays(1);
                // DateType 1 filters on settlement time; any other value filters on admission
                // time.
                if (arg.DateType == 1) query.WhereAnd(s => s.OutSettleTime >= start && s.OutSettleTime < end);
                else query.WhereAnd(s => s.InTime >= start && s.InTime < end);
            }
            if (arg.DeptId.IsNotEmpty()) query.WhereAnd(s => s.DeptId == arg.DeptId);
            if (arg.WardId.IsNotEmpty()) query.WhereAnd(s => s.WardId == arg.WardId);
            // Without an explicit status, cancelled admissions are hidden.
            if (arg.IptStatus.HasValue) query.WhereAnd(s => s.IptStatus == arg.IptStatus.Value);
            else query.WhereAnd(s => s.IptStatus != (int)EmIptStatus.取消入院);
            if (arg.SettleType.IsNotEmpty()) query.WhereAnd(s => s.SettleType == arg.SettleType);
            // IptMainId matches either the row Id or the admission number.
            if (arg.IptMainId.IsNotEmpty()) query.WhereAnd(s => s.Id == arg.IptMainId || s.IptNo == arg.IptMainId);
            if (arg.PatInfoId.IsNotEmpty()) query.WhereAnd(s => s.PatInfoId == arg.PatInfoId);
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.PatName, arg.SearchValLike) || s.WEx_Like(s.IptNo, arg.SearchValLike) || s.WEx_Like(s.IDNo, arg.SearchValLike) || s.WEx_Like(s.BedName, arg.SearchValLike));
            query.OrderBy(s => s.InTime, EmQueryOrder.Desc);
        }

        protected override ApiResult<string> VerifyModel(Ipt_Main model, bool isAdd)
        {
            if (model.PatName.IsEmpty()) return RetErr<string>(nameof(model.PatName), "姓名不能为空");
            if (model.IptNo.IsEmpty()) return RetErr<string>(nameof(model.IptNo), "住院号不能为空");
            if (model.DeptId.IsEmpty()) return RetErr<string>(nameof(model.DeptId), "入院科室不能为空");
            if (model.WardId.IsEmpty()) return RetErr<string>(nameof(model.WardId), "病区不能为空");
            // Admission numbers are unique; s.Id != model.Id lets an edit keep its own number.
            if (DB.QueryExist<Ipt_Main>(s => s.IptNo == model.IptNo && s.Id != model.Id)) return RetErr<string>(nameof(model.IptNo), "住院号已经存在");
            var old = isAdd ? null : DB.Query<Ipt_Main>(s => s.Id == model.Id).ToEntity();
            if (!isAdd && old == null) return RetErr<string>("住院记录不存在");
            // The bed is checked only when it is new or changed. It must exist, belong to the
            // chosen ward and be idle. On add, old is null, so any posted bed is checked.
            if (model.BedId.IsNotEmpty() && model.BedId != old?.BedId)
            {
                var bed = DB.Query<Ipt_BedInfo>(s => s.Id == model.BedId).ToEntity();
                if (bed == null || bed.WardId != model.WardId) return RetErr<string>(nameof(model.BedId), "床位不在所选病区");
                if (bed.BedStatus != (int)EmIptBedStatus.空闲) return RetErr<string>(nameof(model.BedId), "床位已被占用：" + bed.BedName);
                model.BedName = bed.BedName;
            }
            if (model.SettleType.IsNotEmpty()) model.SettleTypeName = DB.Query<Chr_SettleType>(s => s.SettleTypeId == model.SettleType).ToEntity()?.SettleTypeName;
            // On edit, the deposit, fee total and status are copied from the stored row, so posted
            // values for them are ignored.
            if (!isAdd)
            {
                model.Deposit = old.Deposit;
                model.FeeSum = old.FeeSum;
                model.IptStatus = old.IptStatus;
                model.IptStatusName = old.IptStatusName;
            }
            return this.RetSaveOK(model, isAdd);
        }

        public override ApiResult<string> Add(Ipt_Main model)
        {
            // A fresh Id is set before validation, so the duplicate-number check excludes no
            // stored row, and the diagnoses and patient update can refer to it.
            model.Id = NewId();
            var ret = VerifyModel(model, true);
            if (!ret) return ret;
            // The patient lookup tries PatInfoId first, then the ID number. If neither matches, a
            // patient is created inside the transaction.
            var pat = (model.PatInfoId.IsEmpty() ? null : DB.Query<Pat_Info>(s => s.Id == model.PatInfoId).ToEntity())
                ?? (model.IDNo.IsEmpty() ? null : DB.Query<Pat_Info>(s => s.IDNo == model.IDNo).ToEntity());
            // A patient with an admission whose status lies strictly between 0 and 出院结算 counts as
            // in hospital and cannot be admitted again.
            if (pat != null && DB.QueryExist<Ipt_Main>(s => s.PatInfoId == pat.Id && s.IptStatus > 0 && s.IptStatus < (int)EmIptStatus.出院结算))
            {
                return RetErr<string>(nameof(model.PatName), "该患者已在院");
            }
            // With a bed the admission starts as 在床; without one it starts as 新入院.
            var status = model.BedId.IsEmpty() ? EmIptStatus.新入院 : EmIptStatus.在床;
            this.InTrans(() =>
            {
                if (pat == null)
                {
                    pat = new Pat_Info();
                    // After CopyObject from the admission, Id is cleared so the admission's Id is
                    // not carried over to the patient.
                    pat.CopyObject(model);
                    pat.Id = null;
                    this.RetSaveOK(pat, true);
                    DB.Insert(pat);
                }
                model.PatInfoId = pat.Id;
                model.MRNo = pat.MRNo;
                // IptCount includes this admission: a patient with 2 earlier stays gets 3, and
                // that value is written back to Pat_Info at the end.
                model.IptCount = pat.IptCount + 1;
                model.IptStatus = (int)status;
                model.IptStatusName = status.ToString();
                model.InTime = model.InTime ?? GetNowTime();
                model.InDeptId = model.DeptId;
                model.InDeptName = model.DeptName;
                model.AddUserName = CurrUserName;
                if (model.BedId.IsNotEmpty())
                {
                    model.InWardTime = GetNowTime();
                    model.InWardUserId = CurrUserId;
                    model.InWardUserName = CurrUserName;
                }
                var diags = model.IptDiags ?? new List<Ipt_Diag>();
                // The admission's diagnosis name is the main 入院诊断 if one is flagged, else the
                // first 入院诊断 listed, else the posted DiagName.
                model.DiagName = diags.Where(s => s.DiagType == (int)EmIptDiagType.入院诊断).OrderByDescending(s => s.IsMain).Select(s => s.DiagName).FirstOrDefault() ?? model.DiagName;
                DB.Insert(model);
                foreach (var diag in diags)
                {
                    // Each diagnosis Id is cleared before RetSaveOK, and each diagnosis is tied to
                    // the new admission and marked valid.
                    diag.Id = null;
                    diag.IptMainId = model.Id;
                    diag.IsValid = true;
                    this.RetSaveOK(diag, true);
                    DB.Insert(diag);
                }
                SetBed(model.BedId, EmIptBedStatus.占用);
                // A linked admission request is closed as 已入院.
                if (model.ApplyId.IsNotEmpty()) DB.Update(new Ipt_Apply { Id = model.ApplyId, ApplyStatus = (int)EmIptApplyStatus.已入院, ApplyStatusName = EmIptApplyStatus.已入院.ToString() });
                return DB.Update(new Pat_Info { Id = pat.Id, IptCount = model.IptCount, IptLastId = model.Id, IptLastTime = GetNowTime() });
            });
            return ret;
        }

        public override ApiResult<string> Update(Ipt_Main model)
        {
            var old = DB.Query<Ipt_Main>(s => s.Id == model.Id).ToEntity();
            // VerifyModel fails when the stored row is missing, so old is non-null past this
            // point.
            var ret = VerifyModel(model, false);
            if (!ret) return ret;
            this.InTrans(() =>
            {
                // On a bed change, the old bed is freed and the new one taken; SetBed skips an
                // empty Id on either side. A 新入院 admission that gets a bed becomes 在床.
                if (old.BedId != model.BedId)
                {
                    SetBed(old.BedId, EmIptBedStatus.空闲);
                    SetBed(model.BedId, EmIptBedStatus.占用);
                    if (model.BedId.IsNotEmpty() && old.IptStatus == (int)EmIptStatus.新入院)
                    {
                        model.IptStatus = (int)EmIptStatus.在床;
                        model.IptStatusName = EmIptStatus.在床.ToString();
                    }
                }
                return DB.Update(model);
            });
            return ret;
        }

        /// <summary>
        /// An admission without deposits or fees is cancelled (取消入院) and its bed freed.
        /// </summary>
        public override ApiResult Del(Ipt_Main model)
        {
            var old = DB.Query<Ipt_Main>(s => s.Id == model.Id).ToEntity();
            if (old == null) return RetErr("住院记录不存在");
            // Any deposit row, even a refund, or any fee not cancelled blocks cancellation.
            if (DB.QueryExist<Ipt_Deposit>(s => s.IptMainId == old.Id) || DB.QueryExist<Ipt_Fee>(s => s.IptMainId == old.Id && !s.CancelMark)) return RetErr("已有押金或费用，不能取消入院");
            this.InTrans(() =>
            {
                SetBed(old.BedId, EmIptBedStatus.空闲);
                // Instead of being deleted, the row is kept with status 取消入院 and its bed cleared.
                return DB.Update(new Ipt_Main { Id = old.Id, IptStatus = (int)EmIptStatus.取消入院, IptStatusName = EmIptStatus.取消入院.ToString(), BedId = null, BedName = null });
            });
            return RetOK("取消入院成功");
        }

        void SetBed(string bedId, EmIptBedStatus status)
        {
            // An empty bed Id means no bed and is ignored.
            if (bedId.IsEmpty()) return;
            DB.Update(new Ipt_BedInfo { Id = bedId, BedStatus = (int)status, BedStatusName = status.ToString() });
        }

        public ApiResult<Ipt_Main> GetIptMain(ArgId arg)
        {
            var m = DB.Query<Ipt_Main>(s => s.Id == arg.Id).ToEntity();
            return m == null ? RetErr<Ipt_Main>("住院记录不存在") : RetOK(m);
        }

        public List<Ipt_Diag> GetDiags(ArgId arg)
        {
            // Returns only valid diagnoses, ordered in memory by type and then SortNo.
            return DB.Query<Ipt_Diag>(s => s.IptMainId == arg.Id && s.IsValid).ToList().OrderBy(s => s.DiagType).ThenBy(s => s.SortNo).ToList();
        }

        /// <summary>
        /// Makes the diagnosis the main one of its kind; the admission's diagnosis name follows
        /// the main 入院诊断.
        /// </summary>
        public ApiResult SetMainDiag(ArgId arg)
        {
            var diag = DB.Query<Ipt_Diag>(s => s.Id == arg.Id).ToEntity();
            if (diag == null) return RetErr("诊断不存在");
            this.InTrans(() => SetMain(diag));
            return RetOK("设置主诊断成功");
        }

        int SetMain(Ipt_Diag diag)
        {
            // All diagnoses of the same admission and type are cleared first, so each type has at
            // most one main diagnosis afterwards.
            DB.Update(new Ipt_Diag { IsMain = false }, s => s.IptMainId == diag.IptMainId && s.DiagType == diag.DiagType);
            DB.Update(new Ipt_Diag { Id = diag.Id, IsMain = true });
            // Only an admission diagnosis updates the admission's DiagName.
            if (diag.DiagType == (int)EmIptDiagType.入院诊断) DB.Update(new Ipt_Main { Id = diag.IptMainId, DiagName = diag.DiagName });
            // The constant 1 is the value handed back through InTrans.
            return 1;
        }

        public ApiResult AddDiag(Ipt_Diag diag)
        {
            if (diag.DiagName.IsEmpty()) return RetErr("诊断名称不能为空");
            if (!DB.QueryExist<Ipt_Main>(s => s.Id == diag.IptMainId)) return RetErr("住院记录不存在");
            diag.Id = null;
            diag.IsValid = true;
            this.RetSaveOK(diag, true);
            this.InTrans(() =>
            {
                DB.Insert(diag);
                // The row is inserted first, so SetMain's clear-then-set covers it together with
                // the existing diagnoses of its type.
                return diag.IsMain ? SetMain(diag) : 0;
            });
            return RetOK("新增成功");
        }

        public ApiResult EditDiag(Ipt_Diag diag)
        {
            if (diag.DiagName.IsEmpty()) return RetErr("诊断名称不能为空");
            this.RetSaveOK(diag, false);
            var n = this.InTrans(() =>
            {
                var rows = DB.Update(diag).RowCount;
                if (diag.IsMain) SetMain(diag);
                return rows;
            });
            // Success needs exactly one updated row. The main flag is reapplied whenever IsMain is
            // set.
            return n == 1 ? RetOK("修改成功") : RetErr("诊断不存在");
        }

        public ApiResult DelDiag(ArgId arg)
        {
            return DB.Delete<Ipt_Diag>(s => s.Id == arg.Id).RowCount == 1 ? RetOK("移除成功") : RetErr("诊断不存在");
        }
    }
}
