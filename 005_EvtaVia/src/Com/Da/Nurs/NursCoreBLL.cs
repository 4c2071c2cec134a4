/*
 * Handles nurse-station bed work: the bed-card list of a ward, assigning a bed, undoing it, moving
 * beds, leaving the ward and undoing that. A stay moves from 新入院 to 在床 through SetBed and back
 * through SetBedCancel. OutWard moves it to 出区未结算 and OutWardCancel moves it back. Every change
 * runs in one transaction, updates Ipt_Main and the bed's status (空闲 or 占用), and writes an
 * Ipt_Main_Detail log row through AddDetail. The undo methods mark the matching log rows with
 * CancelMark instead of deleting them.
 */
using System.Collections.Generic;
using EvtaVia.Extend;
using His.Com;
using His.Com.Ipt;
using His.DBModel;
using static His.Com.Nurs.NursCore;

namespace EvtaVia.Com.Da.Nurs
{
    /// <summary>
    /// 护士站：床头卡、分床、撤销分床、换床、出区及其验证、撤销出区
    /// </summary>
    public class NursCoreBLL : NursBLLBase
    {
        /// <summary>
        /// Every valid bed of the ward (or the bed of one patient), with the patient in it.
        /// </summary>
        public ApiResultList<BedCard> GetBedInfos(ArgBedCard arg)
        {
            // The IptStatus test sits in the LEFT JOIN's ON clause. Every valid bed of the ward is
            // listed, and a bed shows a patient only when that stay is 在床; free beds come back
            // with null patient fields.
            var sql = DB.CreateSqlBuilder();
            sql.AddSQLText(@"SELECT b.Id AS BedId, b.BedStatus, b.BedName, b.WardId, b.WardName, b.Remark,
 m.Id AS IptMainId, m.PatName, m.IptNo, m.SettleTypeName, CONCAT(m.Age, IFNULL(m.AgeUnit, '')) AS AgeCaption, m.SexName,
 m.DeptId, m.DeptName, m.DocId, m.DocName, m.NurseId, m.NurseName, m.NuresLevelName AS NuresLevel,
 DATE_FORMAT(m.InWardTime, '%Y-%m-%d %H:%i') AS InWardTime, DATEDIFF(NOW(), m.InWardTime) + 1 AS InWardDays,
 m.DiagName, ROUND(m.Deposit - m.FeeSum, 2) AS Balance
 FROM Ipt_BedInfo b LEFT JOIN Ipt_Main m ON m.BedId = b.Id AND m.IptStatus = ");
            sql.AddSQLParam("{0}", (int)EmIptStatus.在床);
            sql.AddSQLParam(" WHERE b.IsValid = 1 AND b.WardId = {0}", arg.WardId);
            // The patient filter is in WHERE, so it keeps only the bed of that patient and drops
            // free beds.
            if (arg.IptMainId.IsNotEmpty()) sql.AddSQLParam(" AND m.Id = {0}", arg.IptMainId);
            sql.AddSQLText(" ORDER BY b.SortNo, b.BedName");
            var list = DB.Query(sql).ToList<BedCard>();
            return RetOK(list, list.Count);
        }

        BedCard GetBedCard(string wardId, string iptMainId)
        {
            // Returns null when the patient is not 在床 in a bed of this ward.
            var list = GetBedInfos(new ArgBedCard { WardId = wardId, IptMainId = iptMainId }).data;
            return list.Count > 0 ? list[0] : null;
        }

        void SetBedStatus(string bedId, EmIptBedStatus status)
        {
            // BedStatusName is the enum member name, so it always agrees with BedStatus.
            DB.Update(new Ipt_BedInfo { Id = bedId, BedStatus = (int)status, BedStatusName = status.ToString(), LastTime = GetNowTime(), LastUserId = CurrUserId });
        }

        void AddDetail(Ipt_Main pat, EmIptDetailType type, System.DateTime time, string remark = null)
        {
            // Copies the patient's bed, ward and staff as they stand when called. Callers
            // therefore log after changing the patient, so SetBedChange records the new bed and
            // OutWard records the bed being left.
            DB.Insert(Stamp(new Ipt_Main_Detail
            {
                Id = NewId(),
                DetailType = (int)type,
                DetailTypeName = type.ToString(),
                DetailTime = time,
                IptMainId = pat.Id,
                IptNo = pat.IptNo,
                BedId = pat.BedId,
                BedName = pat.BedName,
                WardId = pat.WardId,
                WardName = pat.WardName,
                NurseId = pat.NurseId,
                NurseName = pat.NurseName,
                DeptId = pat.DeptId,
                DeptName = pat.DeptName,
                DocId = pat.DocId,
                DocName = pat.DocName,
                ExecMark = true,
                ExecUserId = CurrUserId,
                ExecUserName = CurrUserName,
                ExecTime = GetNowTime(),
                Remark = remark,
            }));
        }

        string EmpName(string empId)
        {
            if (empId.IsEmpty()) return null;
            // Returns null for an empty id or an unknown employee; the id is still stored on the
            // patient.
            return DB.Query<Com_Emp>(s => s.Id == empId).ToEntity()?.EmpName;
        }

        /// <summary>
        /// 分床：a new patient of the ward gets a free bed of it, the doctor and the nurse.
        /// </summary>
        public ApiResult<BedCard> SetBed(ArgSetBed arg)
        {
            var pat = GetIptMain(arg.IptMainId);
            if (pat == null) return RetErr<BedCard>("患者不存在");
            if (pat.IptStatus != (int)EmIptStatus.新入院) return RetErr<BedCard>($"患者状态：{pat.IptStatusName}，不能分床");
            var bed = DB.Query<Ipt_BedInfo>(s => s.Id == arg.BedId).ToEntity();
            if (bed == null || !bed.IsValid) return RetErr<BedCard>("床位不存在");
            if (bed.BedStatus != (int)EmIptBedStatus.空闲) return RetErr<BedCard>("床位已被占用");
            // The ward must match only when the patient already has one; otherwise the bed's ward
            // is assigned to the patient below.
            if (pat.WardId.IsNotEmpty() && pat.WardId != bed.WardId) return RetErr<BedCard>("患者不在该病区");
            InTrans(() =>
            {
                pat.BedId = bed.Id;
                pat.BedName = bed.BedName;
                pat.WardId = bed.WardId;
                pat.WardName = bed.WardName;
                // The doctor and nurse change only when given, so an empty id keeps the ones set
                // at admission.
                if (arg.DocId.IsNotEmpty()) { pat.DocId = arg.DocId; pat.DocName = EmpName(arg.DocId); }
                if (arg.NurseId.IsNotEmpty()) { pat.NurseId = arg.NurseId; pat.NurseName = EmpName(arg.NurseId); }
                pat.InWardTime = arg.InWardTime;
                pat.InWardUserId = CurrUserId;
                pat.InWardUserName = CurrUserName;
                pat.IptStatus = (int)EmIptStatus.在床;
                pat.IptStatusName = EmIptStatus.在床.ToString();
                pat.LastTime = GetNowTime();
                pat.LastUserId = CurrUserId;
                DB.Update(pat);
                SetBedStatus(bed.Id, EmIptBedStatus.占用);
                AddDetail(pat, EmIptDetailType.分床, arg.InWardTime);
                return 0;
            });
            // The bed card is read after the transaction, so it shows the patient already 在床 in
            // the new bed.
            return RetOK(GetBedCard(bed.WardId, pat.Id), "分床成功");
        }

        /// <summary>
        /// 撤销分床：the patient leaves the bed and is new again; not once the nurse charged or split
        /// anything.
        /// </summary>
        public ApiResult SetBedCancel(ArgId arg)
        {
            var pat = GetIptMain(arg.Id);
            if (pat == null) return RetErr("患者不存在");
            if (pat.IptStatus != (int)EmIptStatus.在床) return RetErr($"患者状态：{pat.IptStatusName}，不能撤销分床");
            // Any fee of the stay blocks the undo, including cancelled ones.
            if (DB.QueryExist<Ipt_Fee>(s => s.IptMainId == pat.Id)) return RetErr("患者已有费用，不能撤销分床");
            InTrans(() =>
            {
                // Raw SQL is used so that BedId, BedName and InWardTime are written as NULL. The
                // patient returns to 新入院, and the ward and staff are kept.
                DB.ExecSql("UPDATE Ipt_Main SET BedId = NULL, BedName = NULL, InWardTime = NULL, IptStatus = {0}, IptStatusName = {1}, LastTime = {2}, LastUserId = {3} WHERE Id = {4}",
                    (int)EmIptStatus.新入院, EmIptStatus.新入院.ToString(), GetNowTime(), CurrUserId, pat.Id);
                if (pat.BedId.IsNotEmpty()) SetBedStatus(pat.BedId, EmIptBedStatus.空闲);
                // Marks every 分床 log row of the stay, which also covers the rows SetBedChange
                // logged.
                DB.ExecSql("UPDATE Ipt_Main_Detail SET CancelMark = 1 WHERE IptMainId = {0} AND DetailType = {1}", pat.Id, (int)EmIptDetailType.分床);
                return 0;
            });
            return RetOK("撤销分床成功");
        }

        /// <summary>
        /// 换床：to a free bed of the same ward.
        /// </summary>
        public ApiResult SetBedChange(ArgSetBedChange arg)
        {
            var pat = GetIptMain(arg.IptMainId);
            if (pat == null) return RetErr("患者不存在");
            if (pat.IptStatus != (int)EmIptStatus.在床) return RetErr($"患者状态：{pat.IptStatusName}，不能换床");
            var bed = DB.Query<Ipt_BedInfo>(s => s.Id == arg.NewBedId).ToEntity();
            if (bed == null || !bed.IsValid) return RetErr("床位不存在");
            // Checked before the status check. The patient's own bed is 占用, so without this step
            // the request would fail with the less clear "occupied" message.
            if (bed.Id == pat.BedId) return RetErr("新床位与原床位相同");
            if (bed.BedStatus != (int)EmIptBedStatus.空闲) return RetErr("床位已被占用");
            if (bed.WardId != pat.WardId) return RetErr("只能换到本病区的床位");
            var oldBed = pat.BedName;
            InTrans(() =>
            {
                // The old bed is freed and the new one taken in the same transaction, so an error
                // rolls back both changes.
                if (pat.BedId.IsNotEmpty()) SetBedStatus(pat.BedId, EmIptBedStatus.空闲);
                SetBedStatus(bed.Id, EmIptBedStatus.占用);
                pat.BedId = bed.Id;
                pat.BedName = bed.BedName;
                pat.LastTime = GetNowTime();
                pat.LastUserId = CurrUserId;
                DB.Update(pat);
                // Logged as 分床 with the old and new bed names in the remark. SetBedCancel later
                // cancels it together with the original assignment.
                AddDetail(pat, EmIptDetailType.分床, arg.ChangeTime, $"换床：{oldBed} -> {bed.BedName}");
                return 0;
            });
            return RetOK($"换床成功：{oldBed} -> {bed.BedName}");
        }

        /// <summary>
        /// Why the patient may not leave the ward, or null.
        /// </summary>
        string VerifyOutWard(Ipt_Main pat)
        {
            if (pat == null) return "患者不存在";
            if (pat.IptStatus != (int)EmIptStatus.在床) return $"患者状态：{pat.IptStatusName}，不能出区";
            // EndOrder must be set, which a transfer or discharge order is expected to do.
            if (!pat.EndOrder) return "转科或出院医嘱不存在";
            // Counts orders the nurse has not copied yet: new orders that are neither copied nor
            // cancelled, stopped orders whose stop is not copied, and cancelled orders whose
            // cancel is not copied.
            var copy = DB.Query<Ipt_Order>(s => s.IptMainId == pat.Id
                && ((!s.CopyMark && !s.CancelMark) || (s.StopMark && !s.CopyStopMark) || (s.CancelMark && !s.CopyCancelMark))).ToList();
            if (copy.Count > 0) return $"有 {copy.Count} 条医嘱未转抄";
            return null;
        }

        public ApiResult OutWardVerify(ArgOutWard arg)
        {
            // Runs the same checks as OutWard without writing anything, so the screen can warn
            // before the real call.
            var err = VerifyOutWard(GetIptMain(arg.IptMainId));
            return err == null ? RetOK("出区验证通过") : RetErr(err);
        }

        /// <summary>
        /// 出区：the patient leaves the ward (出区未结算) and frees the bed.
        /// </summary>
        public ApiResult OutWard(ArgOutWard arg)
        {
            var pat = GetIptMain(arg.IptMainId);
            var err = VerifyOutWard(pat);
            if (err != null) return RetErr(err);
            InTrans(() =>
            {
                // Only the leave-ward fields are set. OutWardCancel later reads the patient's
                // BedId to take the bed back.
                var m = new Ipt_Main
                {
                    Id = pat.Id,
                    IptStatus = (int)EmIptStatus.出区未结算,
                    IptStatusName = EmIptStatus.出区未结算.ToString(),
                    OutWardMark = true,
                    OutWardTime = GetNowTime(),
                    OutWardUserId = CurrUserId,
                    OutWardUserName = CurrUserName,
                };
                DB.Update(m);
                // The bed is freed for other patients. OutWardCancel refuses the undo if the bed
                // has been taken again by then.
                if (pat.BedId.IsNotEmpty()) SetBedStatus(pat.BedId, EmIptBedStatus.空闲);
                AddDetail(pat, EmIptDetailType.出院出区, GetNowTime());
                return 0;
            });
            return RetOK("出区成功");
        }

        /// <summary>
        /// 撤销出区：back into the ward and its bed, if the bed is still free and the stay not
        /// settled.
        /// </summary>
        public ApiResult OutWardCancel(ArgOutWard arg)
        {
            var pat = GetIptMain(arg.IptMainId);
            if (pat == null) return RetErr("患者不存在");
            if (pat.IptStatus != (int)EmIptStatus.出区未结算) return RetErr($"患者状态：{pat.IptStatusName}，不能撤销出区");
            if (pat.OutSettleMark) return RetErr("患者已结算，不能撤销出区");
            // The undo works only while the old bed is still 空闲; a patient with no BedId skips
            // this check.
            if (pat.BedId.IsNotEmpty() && DB.QueryExist<Ipt_BedInfo>(s => s.Id == pat.BedId && s.BedStatus != (int)EmIptBedStatus.空闲))
                return RetErr($"原床位 {pat.BedName} 已被占用，不能撤销出区");
            InTrans(() =>
            {
                // Raw SQL is used so the leave-ward time and user are cleared to NULL.
                DB.ExecSql("UPDATE Ipt_Main SET IptStatus = {0}, IptStatusName = {1}, OutWardMark = 0, OutWardTime = NULL, OutWardUserId = NULL, OutWardUserName = NULL WHERE Id = {2}",
                    (int)EmIptStatus.在床, EmIptStatus.在床.ToString(), pat.Id);
                if (pat.BedId.IsNotEmpty()) SetBedStatus(pat.BedId, EmIptBedStatus.占用);
                // Cancels every 出院出区 log row of the stay, not only the latest one.
                DB.ExecSql("UPDATE Ipt_Main_Detail SET CancelMark = 1 WHERE IptMainId = {0} AND DetailType = {1}", pat.Id, (int)EmIptDetailType.出院出区);
                return 0;
            });
            return RetOK("撤销出区成功");
        }
    }
}
