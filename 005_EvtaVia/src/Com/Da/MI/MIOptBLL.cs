/*
 * Handles medical insurance for outpatient visits (Chr_Reg): a registration row per visit,
 * transaction inputs built from the visit, its diagnoses and pending fees, and rows for the
 * settlements and refunds the centre answered. GetMIReg is the common entry; it returns the newest
 * uncancelled MI_Register of a visit, whose mdtrt_id must be set before settlement data is built.
 * A charge runs GetSettleOrder or GetSettleReg, then SettleSave, then SettleSaveAck, which ties
 * the MI settlement to the HIS one by FeeMainId. A refund runs GetRefundData, SettleRefund and
 * SettleRefundAck, and lookups filter on IsCancel, IsBack and medfee_sumamt >= 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using His.Com;
using His.Com.MI.Model;
using His.DBModel;
using static His.Com.MI.MIAnalyze;
using static His.Com.MI.MIOpt;

namespace EvtaVia.Com.Da.MI
{
    /// <summary>
    /// 门诊医保: the MI registration of a visit (MI_Register), the inputs of the centre's
    /// outpatient transactions built from the visit (2201 registration, 2202 its cancel, 2203/2204
    /// visit, diagnoses and fees, 2208 refund, 3101/3102 analysis) and the settlements the centre
    /// answered (MI_Settle, its fees MI_Settle_Fee; a refund is a row of negative amounts).
    /// </summary>
    public class MIOptBLL : MIComBLL
    {
        protected MI_Register GetMIReg(string regId)
        {
            // Cancelled registrations are skipped and the newest by AddTime wins, so registering a
            // visit again after a cancel replaces the earlier one; the result is null when the
            // visit has none.
            var q = DB.CreateQuery<MI_Register>().WhereAnd(s => s.RegId == regId && !s.CancelMark);
            q.OrderBy(s => s.AddTime, EvtaVia.ORM.Cores.EmQueryOrder.Desc);
            return DB.Query(q).ToList().FirstOrDefault();
        }

        public ApiResult<MI_Register> GetRegister(ArgId arg)
        {
            // A null argument passes through as a null visit id, and the answer may carry null
            // data.
            return RetOK(GetMIReg(arg?.Id));
        }

        /// <summary>
        /// 2201 input of a visit: the person of its MI registration, the doctor and department of
        /// the visit.
        /// </summary>
        public ApiResult<MI2201_ipt_data> Get2201(ArgId arg)
        {
            var reg = DB.Query<Chr_Reg>(s => s.Id == arg.Id).ToEntity();
            if (reg == null) return RetErr<MI2201_ipt_data>("挂号记录不存在");
            // The visit must exist but its MI registration need not. Without one, psn_no falls
            // back to the visit's MIPsnNo and the other registration fields are null.
            var mReg = GetMIReg(reg.Id);
            // ipt_otp_no is the visit's own Id, the same value Get2202 later sends from RegId.
            return RetOK(new MI2201_ipt_data
            {
                psn_no = mReg?.psn_no ?? reg.MIPsnNo,
                insutype = mReg?.insutype,
                begntime = reg.AddTime,
                mdtrt_cert_type = mReg?.mdtrt_cert_type,
                mdtrt_cert_no = mReg?.mdtrt_cert_no,
                ipt_otp_no = reg.Id,
                atddr_no = reg.DoctorId,
                dr_name = reg.DoctorName,
                dept_code = reg.DeptId,
                dept_name = reg.DeptName,
                caty = reg.DeptId,
            });
        }

        /// <summary>
        /// 2202 input of a visit registered with the centre; its insured area in ExtendData.
        /// </summary>
        public ApiResult<MI2202_ipt_data> Get2202(ArgId arg)
        {
            var mReg = GetMIReg(arg.Id);
            // A registration whose mdtrt_id is empty was never registered at the centre, so there
            // is nothing to cancel.
            if (mReg == null || mReg.mdtrt_id.IsEmpty()) return RetErr<MI2202_ipt_data>("未查询到有效的医保登记记录");
            var ret = RetOK(new MI2202_ipt_data { psn_no = mReg.psn_no, mdtrt_id = mReg.mdtrt_id, ipt_otp_no = mReg.RegId });
            ret.SetExtendVal("insuplc_admdvs", mReg.insuplc_admdvs);
            return ret;
        }

        /// <summary>
        /// 登记：saves the registration and answers it with its 2201 input.
        /// </summary>
        public ApiResult<RetRegister> Register(MI_Register arg)
        {
            // Saving comes first, and a failure stops here with its message.
            var ret = SaveRegister(arg);
            if (!ret) return RetErr<RetRegister>(ret.msg);
            // MRegId is arg.Id read after saving, the same value SaveRegister returns in
            // ExtendData.
            return RetOK(new RetRegister { MRegId = arg.Id, mdtrt_id = arg.mdtrt_id, IptData = Get2201(new ArgId(arg.RegId)).data });
        }

        /// <summary>
        /// A new registration (no Id) is added, else updated; its Id in ExtendData.
        /// </summary>
        public ApiResult SaveRegister(MI_Register arg)
        {
            if (arg == null || arg.RegId.IsEmpty()) return RetErr("挂号Id不能为空");
            // The visit must exist before any registration row is written.
            if (!DB.QueryExist<Chr_Reg>(s => s.Id == arg.RegId)) return RetErr("挂号记录不存在");
            if (arg.Id.IsEmpty())
            {
                // With no Id, the caller's object itself is stamped and inserted.
                DB.Insert(Stamp(arg));
            }
            else
            {
                // With an Id, the update goes through a new object filled by CopyObject with
                // AddColumns rather than through arg itself.
                var upd = new MI_Register();
                upd.CopyObject(arg, AddColumns);
                DB.Update(upd);
            }
            // The person number is copied onto the visit so Get2201 can still fill psn_no when no
            // registration is found.
            if (arg.psn_no.IsNotEmpty()) DB.Update(new Chr_Reg { Id = arg.RegId, MIPsnNo = arg.psn_no });
            return RetOK("保存成功").SetExtendVal("Id", arg.Id);
        }

        /// <summary>
        /// Sets the visit id or the cancel mark of a registration (by Id, else the visit's).
        /// </summary>
        public ApiResult SetRegister(ArgSetRegister arg)
        {
            // An explicit Id may name a cancelled registration, but a lookup by visit only finds
            // uncancelled ones, so clearing a cancel mark needs the Id.
            var m = arg.Id.IsNotEmpty() ? DB.Query<MI_Register>(s => s.Id == arg.Id).ToEntity() : GetMIReg(arg.RegId);
            if (m == null) return RetErr("医保登记记录不存在");
            var upd = new MI_Register { Id = m.Id };
            // Only the values given are set on upd: an empty mdtrt_id or a null IsCancel leaves
            // that field unset.
            if (arg.mdtrt_id.IsNotEmpty()) upd.mdtrt_id = arg.mdtrt_id;
            if (arg.IsCancel.HasValue) upd.CancelMark = arg.IsCancel.Value;
            DB.Update(upd);
            return RetOK("保存成功");
        }

        #region 结算数据

        RetSettleData SettleData(MI_Register mReg, Chr_Reg reg, List<MI2204_ipt_feedetail> fees)
        {
            // The first diagnosis after MainFirst supplies dise_codg and dise_name; with no
            // diagnoses both are null.
            var diags = MainFirst(DB.Query<Doc_Opt_Diag>(s => s.RegId == reg.Id).ToList(), s => s.IsMain, s => s.SortNo);
            var main = diags.FirstOrDefault();
            // Sort numbers count from 1 in MainFirst's order as Select runs under ToList. Every
            // diagnosis takes the visit's department and doctor, and the doctor name falls back to
            // whoever added the diagnosis.
            int no = 1;
            return new RetSettleData
            {
                mdtrtinfo = new MI2203_ipt_mdtrtinfo
                {
                    mdtrt_id = mReg.mdtrt_id,
                    psn_no = mReg.psn_no,
                    med_type = mReg.med_type,
                    begntime = reg.AddTime,
                    main_cond_dscr = reg.DiagNames,
                    dise_codg = main?.DiagNo,
                    dise_name = main?.DiagName,
                },
                diseinfo = diags.Select(s => new MI2203_ipt_diseinfo
                {
                    diag_type = $"{s.Category}",
                    diag_srt_no = no++,
                    diag_code = s.DiagNo,
                    diag_name = s.DiagName ?? s.CustomName,
                    diag_dept = reg.DeptName,
                    dise_dor_no = reg.DoctorId,
                    dise_dor_name = reg.DoctorName ?? s.AddUserName,
                    diag_time = s.AddTime,
                    vali_flag = "1",
                }).ToList(),
                feedetail = fees,
            };
        }

        ApiResult<RetSettleData> SettleData(ArgSettleData arg, Func<Chr_Reg, MI_Register, List<MI2204_ipt_feedetail>> fees)
        {
            // The checks run in order: a missing visit, then a registration without mdtrt_id, then
            // an empty fee list. Each fails before anything is built.
            var reg = DB.Query<Chr_Reg>(s => s.Id == arg.RegId).ToEntity();
            if (reg == null) return RetErr<RetSettleData>("挂号记录不存在");
            var mReg = GetMIReg(arg.RegId);
            if (mReg == null || mReg.mdtrt_id.IsEmpty()) return RetErr<RetSettleData>("未进行医保登记");
            var list = fees(reg, mReg);
            if (list.Count == 0) return RetErr<RetSettleData>("没有需要结算的费用");
            // Every line gets the registration's mdtrt_id and psn_no and the charge number.
            // Billing department and doctor fall back to the visit's only where the fee line left
            // them null.
            foreach (var f in list)
            {
                f.mdtrt_id = mReg.mdtrt_id;
                f.psn_no = mReg.psn_no;
                f.chrg_bchno = arg.ChargeNo;
                f.bilg_dept_codg = f.bilg_dept_codg ?? reg.DeptId;
                f.bilg_dept_name = f.bilg_dept_name ?? reg.DeptName;
                f.bilg_dr_codg = f.bilg_dr_codg ?? reg.DoctorId;
                f.bilg_dr_name = f.bilg_dr_name ?? reg.DoctorName;
            }
            return RetOK(SettleData(mReg, reg, list));
        }

        /// <summary>
        /// 划价单的结算数据：the pending fee rows of the visit under the charge number.
        /// </summary>
        public ApiResult<RetSettleData> GetSettleOrder(ArgSettleData arg)
        {
            // These are the pending fee rows of the visit under this charge number. The fee time
            // is the moment of the call, not when the row was added.
            return SettleData(arg, (reg, mReg) => DB.Query<Chr_OptFee_Tmp>(s => s.RegId == arg.RegId && s.ChargeNo == arg.ChargeNo).ToList()
                .Select(s => new MI2204_ipt_feedetail
                {
                    feedetl_sn = s.Id,
                    fee_ocur_time = DateTime.Now,
                    med_list_codg = s.ItemMICode,
                    medins_list_codg = s.ItemNo ?? s.ItemId,
                    medins_list_name = s.ItemName,
                    det_item_fee_sumamt = s.Amount,
                    cnt = s.ChargeCount,
                    pric = s.SellPrice,
                    bilg_dept_codg = s.DoctorDeptId,
                    bilg_dept_name = s.DoctorDeptName,
                    bilg_dr_codg = s.AddDocId,
                    bilg_dr_name = s.AddDocName,
                }).ToList());
        }

        /// <summary>
        /// 挂号的结算数据：the fee items of the visit's registration level (the registration fee
        /// as one line when the level has none).
        /// </summary>
        public ApiResult<RetSettleData> GetSettleReg(ArgSettleData arg)
        {
            return SettleData(arg, (reg, mReg) =>
            {
                // The fee items come from the visit's registration level. Items flagged IsMRBook
                // are kept only when the visit uses one.
                var rows = DB.Query<Chr_RegFee_Detail>(s => s.MainId == reg.RegLevel).ToList()
                    .Where(s => reg.IsUseMRBook || !s.IsMRBook).ToList();
                var items = rows.Select(s => s.ItemId).ToList();
                // An empty item list skips the Contains query.
                var med = items.Count == 0 ? new List<Med_Item>() : DB.Query<Med_Item>(s => items.Contains(s.Id)).ToList();
                int no = 1;
                // A row whose item is not found gives null and is dropped, and the counter
                // advances only for found items. For example, visit R with two found items gives
                // R-1 and R-2. Each amount is price times count.
                var list = rows.Select(s => med.Find(m => m.Id == s.ItemId) is Med_Item i ? new MI2204_ipt_feedetail
                {
                    feedetl_sn = reg.Id + "-" + no++,
                    fee_ocur_time = reg.AddTime,
                    med_list_codg = i.MICode,
                    medins_list_codg = i.ItemNo,
                    medins_list_name = i.ItemName,
                    cnt = s.Count,
                    pric = i.SellPrice,
                    det_item_fee_sumamt = i.SellPrice * s.Count,
                } : null).Where(s => s != null).ToList();
                // If no item matches, or the items do not add up to AmountReg, the list becomes
                // one line of AmountReg. For example, items of 10 and 5 against a fee of 12 are
                // replaced, so the lines sent always total the fee charged.
                if (list.Count == 0 || list.Sum(s => s.det_item_fee_sumamt) != reg.AmountReg)
                {
                    list = new List<MI2204_ipt_feedetail> { new MI2204_ipt_feedetail { feedetl_sn = reg.Id + "-1", fee_ocur_time = reg.AddTime, medins_list_codg = reg.RegLevel, medins_list_name = reg.RegLevelName ?? "挂号费", cnt = 1, pric = reg.AmountReg, det_item_fee_sumamt = reg.AmountReg } };
                }
                // Zero-amount lines are dropped, so an AmountReg of 0 leaves no lines, which
                // SettleData reports as nothing to settle.
                return list.Where(s => s.det_item_fee_sumamt != 0).ToList();
            });
        }

        #endregion

        #region 结算

        /// <summary>
        /// Keeps the settlement the centre answered (2207) with its fee lines (2204); its Id in
        /// ExtendData "MI_Settle.Id".
        /// </summary>
        public ApiResult SettleSave(ArgSaveSettle arg)
        {
            var info = arg.SettleData?.setlinfo;
            // A missing reply or setl_id is rejected before any lookup.
            if (info == null || info.setl_id.IsEmpty()) return RetErr("结算信息为空");
            var mReg = GetMIReg(arg.RegId);
            if (mReg == null) return RetErr("医保登记记录不存在");
            var m = FromSetlinfo<MI_Settle>(info);
            m.RegId = arg.RegId;
            m.ChargerNo = arg.ChargeNo;
            m.FeeMainId = arg.FeeMainId;
            // Reply values win and registration values fill the nulls; the insured area comes from
            // the caller first, and setl_time falls back to now.
            m.insuplc_admdvs = arg.insuplc_admdvs ?? mReg.insuplc_admdvs;
            m.mdtrt_id = info.mdtrt_id ?? mReg.mdtrt_id;
            m.psn_no = info.psn_no ?? mReg.psn_no;
            m.psn_name = info.psn_name ?? mReg.psn_name;
            m.certno = info.certno ?? mReg.certno;
            m.psn_cert_type = info.psn_cert_type ?? mReg.psn_cert_type;
            m.insutype = info.insutype ?? mReg.insutype;
            m.med_type = info.med_type ?? mReg.med_type;
            m.mdtrt_cert_type = info.mdtrt_cert_type ?? mReg.mdtrt_cert_type;
            m.setl_time = info.setl_time ?? DateTime.Now;
            Stamp(m);
            return InTrans(() =>
            {
                // The settlement is inserted before its fee lines so each MI_Settle_Fee can carry
                // its SettleId. A null FeeDetails stores the settlement with no lines.
                DB.Insert(m);
                foreach (var f in arg.FeeDetails?.result ?? new List<MI2204_opt_result>())
                {
                    var fee = new MI_Settle_Fee { RegId = arg.RegId, ChargeNo = arg.ChargeNo, FeeMainId = arg.FeeMainId, SettleId = m.Id };
                    fee.CopyObject(f);
                    DB.Insert(Stamp(fee));
                }
                return RetOK("保存成功").SetExtendVal("MI_Settle.Id", m.Id);
            });
        }

        /// <summary>
        /// The HIS settlement (FeeMainId) of an MI settlement is saved too: both are linked.
        /// </summary>
        public ApiResult SettleSaveAck(ArgSettleAck arg)
        {
            var m = DB.Query<MI_Settle>(s => s.Id == arg.Id).ToEntity();
            if (m == null) return RetErr("医保结算记录不存在");
            // FeeMainId is written on the settlement and all its fee lines, which is how
            // GetRefundData finds it later.
            DB.Update(new MI_Settle { Id = m.Id, FeeMainId = arg.FeeMainId, IsHisOK = true });
            DB.ExecSql("UPDATE MI_Settle_Fee SET FeeMainId = {0} WHERE SettleId = {1}", arg.FeeMainId, m.Id);
            // Only a non-empty FeeMainId marks the HIS settlement as MI with the centre's setl_id.
            if (arg.FeeMainId.IsNotEmpty()) DB.Update(new Chr_OptSettle { Id = arg.FeeMainId, IsMI = true, MI_No = m.setl_id });
            return RetOK("确认成功");
        }

        /// <summary>
        /// 冲正标记：the settlement was reversed at the centre.
        /// </summary>
        public ApiResult SettleSaveCancel(ArgId arg)
        {
            if (!DB.QueryExist<MI_Settle>(s => s.Id == arg.Id)) return RetErr("医保结算记录不存在");
            // A reversed settlement is skipped by GetRefundData and by the refund lookup in
            // SettleRefundCancel.
            DB.Update(new MI_Settle { Id = arg.Id, IsCancel = true, CancelTime = DateTime.Now });
            return RetOK("已标记冲正");
        }

        #endregion

        #region 退费

        /// <summary>
        /// The 2208 input of the MI settlement of a HIS settlement (FeeMainId).
        /// </summary>
        public ApiResult<RetOrderRefundData> GetRefundData(ArgRefundData arg)
        {
            // Only an original settlement qualifies: it must not be reversed, not already
            // refunded, and not a refund row, which carries negative amounts.
            var m = DB.Query<MI_Settle>(s => s.FeeMainId == arg.FeeMainId && !s.IsCancel && !s.IsBack && s.medfee_sumamt >= 0).ToList().FirstOrDefault();
            if (m == null)
            {
                // A HIS settlement the MI one was not linked to: the same visit and charge number.
                var his = DB.Query<Chr_OptSettle>(s => s.Id == arg.FeeMainId).ToEntity();
                if (his != null)
                    m = DB.Query<MI_Settle>(s => s.RegId == his.RegId && s.ChargerNo == his.ChargeNo && !s.IsCancel && !s.IsBack && s.medfee_sumamt >= 0).ToList().FirstOrDefault();
            }
            if (m == null) return RetErr<RetOrderRefundData>("未找到医保结算记录");
            // SettleId is what SettleRefund then takes as the source.
            return RetOK(new RetOrderRefundData
            {
                SettleId = m.Id,
                RefundData = new MI2208_ipt_data { psn_no = m.psn_no, mdtrt_id = m.mdtrt_id, setl_id = m.setl_id },
            });
        }

        /// <summary>
        /// Keeps the refund the centre answered (2208) as a settle row of its (negative) amounts
        /// and marks the settlement refunded; the refund's Id in ExtendData.
        /// </summary>
        public ApiResult SettleRefund(ArgSettleRefund arg)
        {
            var src = DB.Query<MI_Settle>(s => s.Id == arg.SettleId).ToEntity();
            if (src == null) return RetErr("原医保结算记录不存在");
            // A source already refunded is refused, so a second refund of the same settlement
            // fails.
            if (src.IsBack) return RetErr("该医保结算已退费");
            var info = arg.SettleData?.setlinfo;
            if (info == null) return RetErr("退费信息为空");
            var m = FromSetlinfo<MI_Settle>(info);
            // The names passed to CopyObject are the identity, state, upload and audit columns
            // plus every setlinfo property the reply set to a non-null value.
            m.CopyObject(src, new[] { "Id", "IsBack", "BackTime", "IsCancel", "CancelTime", "IsHisOK", "UploadStatus", "UploadTime", "UploadRemark", "UploadId", "UploadResult", "AddTime", "AddUserId", "AddHost", "LastTime", "LastHost", "LastUserId" }
                .Concat(typeof(MI_setlinfo).GetProperties().Where(p => p.GetValue(info) != null).Select(p => p.Name)).ToArray());
            m.RegId = arg.RegId ?? src.RegId;
            m.IsBack = true;
            m.BackTime = DateTime.Now;
            m.setl_time = info.setl_time ?? DateTime.Now;
            // Id is cleared after the copy so the refund is stored as a new row beside its source.
            m.Id = null;
            Stamp(m);
            return InTrans(() =>
            {
                DB.Insert(m);
                // Flagging the source IsBack removes it from GetRefundData and makes a second
                // SettleRefund fail.
                DB.Update(new MI_Settle { Id = src.Id, IsBack = true, BackTime = DateTime.Now });
                return RetOK("保存成功").SetExtendVal("Id", m.Id);
            });
        }

        public ApiResult SettleRefundAck(ArgSettleAck arg)
        {
            var m = DB.Query<MI_Settle>(s => s.Id == arg.Id).ToEntity();
            if (m == null) return RetErr("医保退费记录不存在");
            // The refund row gets the HIS settlement id it answers, and the HIS rows whose
            // CancelId is that id get the refund's setl_id.
            DB.Update(new MI_Settle { Id = arg.Id, IsHisOK = true, FeeMainId = arg.FeeMainId });
            // The HIS refund of the settlement (FeeMainId) is an MI one too, not a self-paid one.
            DB.ExecSql("UPDATE Chr_OptSettle SET IsMI = 1, MI_No = {0} WHERE CancelId = {1}", m.setl_id, arg.FeeMainId);
            return RetOK("确认成功");
        }

        /// <summary>
        /// The refund was reversed at the centre: it is marked so and its settlement is no longer
        /// refunded.
        /// </summary>
        public ApiResult SettleRefundCancel(ArgId arg)
        {
            var m = DB.Query<MI_Settle>(s => s.Id == arg.Id).ToEntity();
            if (m == null) return RetErr("医保退费记录不存在");
            DB.Update(new MI_Settle { Id = m.Id, IsCancel = true, CancelTime = DateTime.Now });
            // The source is found first by shared FeeMainId among non-negative refunded rows, else
            // by the same mdtrt_id with a different setl_id. Whichever is found has IsBack cleared
            // so it can be refunded again; with none found, only the refund is marked.
            var src = DB.Query<MI_Settle>(s => s.FeeMainId == m.FeeMainId && s.Id != m.Id && s.medfee_sumamt >= 0 && s.IsBack).ToList().FirstOrDefault()
                ?? DB.Query<MI_Settle>(s => s.setl_id != m.setl_id && s.mdtrt_id == m.mdtrt_id && s.medfee_sumamt >= 0 && s.IsBack).ToList().FirstOrDefault();
            if (src != null) DB.Update(new MI_Settle { Id = src.Id, IsBack = false, BackTime = null });
            return RetOK("已标记冲正");
        }

        #endregion

        #region 事前事中分析

        T Analyze<T, TEnc>(string regId, decimal amount, string trigScen, Func<MI_Register, Chr_Reg, TEnc, T> make) where TEnc : new()
        {
            var reg = DB.Query<Chr_Reg>(s => s.Id == regId).ToEntity();
            var mReg = GetMIReg(regId);
            // Returns default(T), null for these result types, when the visit or its registration
            // is missing, and the callers turn that into their "not registered" error.
            if (reg == null || mReg == null) return default(T);
            var diag = MainFirst(DB.Query<Doc_Opt_Diag>(s => s.RegId == regId).ToList(), s => s.IsMain, s => s.SortNo).FirstOrDefault();
            var conf = MIConfig();
            var enc = new TEnc();
            // The encounter is built once as the 3101 type and copied into TEnc, so the 3102
            // encounter gets the properties it shares by name. Institution id and name come from
            // MIConfig.
            enc.CopyObject(new MI3101_ipt_fsi_encounter_dtos
            {
                mdtrt_id = mReg.mdtrt_id,
                medins_id = conf.GetValue("fixmedins_code"),
                medins_name = conf.GetValue("fixmedins_name"),
                adm_date = reg.AddTime,
                med_mdtrt_type = "1",
                med_type = mReg.med_type,
                medfee_sumamt = amount,
                dise_no = diag?.DiagNo,
                dise_name = diag?.DiagName,
            });
            return make(mReg, reg, enc);
        }

        /// <summary>
        /// 3101 事前分析 input of a visit.
        /// </summary>
        public ApiResult<MI3101_ipt_data> GetAnalyzeBefore(ArgBeforeAnalyze arg)
        {
            // The amount covers every pending fee row of the visit, across all charge numbers.
            var amount = DB.Query<Chr_OptFee_Tmp>(s => s.RegId == arg.RegId).ToList().Sum(s => s.Amount);
            var data = Analyze<MI3101_ipt_data, MI3101_ipt_fsi_encounter_dtos>(arg.RegId, amount, "1", (mReg, reg, enc) => new MI3101_ipt_data
            {
                trig_scen = "1",
                patient_dtos = new MI3101_ipt_patient_dtos
                {
                    patn_id = mReg.psn_no, patn_name = mReg.psn_name, gend = mReg.gend, brdy = mReg.brdy, poolarea = mReg.insuplc_admdvs,
                    curr_mdtrt_id = mReg.mdtrt_id, fsi_encounter_dtos = enc,
                },
            });
            return data == null ? RetErr<MI3101_ipt_data>("未进行医保登记") : RetOK(data);
        }

        /// <summary>
        /// 3102 事中分析 input of a visit's charge.
        /// </summary>
        public ApiResult<MI3102_ipt_data> GetAnalyzeCourse(ArgCourseAnalyze arg)
        {
            // The amount covers only this charge number's rows; for example, rows of 30 and 20
            // under it give 50.
            var amount = DB.Query<Chr_OptFee_Tmp>(s => s.RegId == arg.RegId && s.ChargeNo == arg.ChargeNo).ToList().Sum(s => s.Amount);
            // brdy falls back to DateTime.MinValue here, while the 3101 input passes it as it is.
            var data = Analyze<MI3102_ipt_data, MI3102_ipt_fsi_encounter_dtos>(arg.RegId, amount, "2", (mReg, reg, enc) => new MI3102_ipt_data
            {
                trig_scen = "2",
                patient_dtos = new MI3102_ipt_patient_dtos
                {
                    patn_id = mReg.psn_no, patn_name = mReg.psn_name, gend = mReg.gend, brdy = mReg.brdy ?? DateTime.MinValue, poolarea = mReg.insuplc_admdvs,
                    curr_mdtrt_id = mReg.mdtrt_id, fsi_encounter_dtos = enc,
                },
            });
            return data == null ? RetErr<MI3102_ipt_data>("未进行医保登记") : RetOK(data);
        }

        #endregion
    }
}
