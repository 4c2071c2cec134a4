/*
 * Keeps the medical-insurance side of one inpatient admission: a registration row tied to the
 * Ipt_Main, transaction inputs built from the admission and that registration, and rows for what
 * the centre answered. Most Get methods resolve the admission and its registration through WithReg
 * and shape an input from them. The matching Save methods write the centre's reply back as flags
 * and ids on MI_Ipt_Register and Ipt_Main. SaveRegister must come first, and SaveIptNew stores the
 * mdtrt_id that every later input reads. Fee rows carry MI_Upload, so GetIptFee offers only lines
 * not yet accepted, and the settlement total sums the accepted MI_Ipt_Fee rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using His.Com;
using His.Com.MI.Model;
using His.DBModel;
using static His.Com.MI.MIIpt;

namespace EvtaVia.Com.Da.MI
{
    /// <summary>
    /// 住院医保: the MI registration of an admission (MI_Ipt_Register, linked from Ipt_Main), the
    /// inputs of the centre's inpatient transactions built from the admission (2401 admission and
    /// 2404 its cancel, 2403 change, 2301/2302 fees, 2402/2405 discharge, 2303 pre-settlement,
    /// 2305 settlement refund) and what the centre answered (MI_Ipt_Fee, MI_Ipt_Settle,
    /// MI_Ipt_SettleBack).
    /// </summary>
    public class MIIptBLL : MIComBLL
    {
        /// <summary>
        /// Returns null when no admission has that Id, and every caller treats null as "not found".
        /// </summary>
        Ipt_Main GetMain(string iptMainId) => DB.Query<Ipt_Main>(s => s.Id == iptMainId).ToEntity();

        /// <summary>
        /// The admission's MI registration (the one Ipt_Main names, else its latest).
        /// </summary>
        MI_Ipt_Register GetMIReg(Ipt_Main main)
        {
            // A null admission yields no registration, so GetIptFee and SaveSettle, which do not
            // check the admission first, fall through to their "not registered" error.
            if (main == null) return null;
            // The registration the admission points at wins. If the pointer is empty, or names a
            // row that is gone, the newest registration of the admission is used instead.
            if (main.MI_RegisterId.IsNotEmpty())
            {
                var m = DB.Query<MI_Ipt_Register>(s => s.Id == main.MI_RegisterId).ToEntity();
                if (m != null) return m;
            }
            // Ordering by AddTime descending means an earlier and a later registration of the same
            // admission give the later one; with none, the result is null.
            return DB.Query<MI_Ipt_Register>(s => s.IptMainId == main.Id).ToList().OrderByDescending(s => s.AddTime).FirstOrDefault();
        }

        /// <summary>
        /// Shared guard of most entry points: it calls make only when both the admission and its
        /// registration exist, so make uses main and reg without null checks. The two failures give
        /// different messages.
        /// </summary>
        ApiResult<T> WithReg<T>(string iptMainId, Func<Ipt_Main, MI_Ipt_Register, ApiResult<T>> make)
        {
            var main = GetMain(iptMainId);
            if (main == null) return RetErr<T>("住院记录不存在");
            var reg = GetMIReg(main);
            if (reg == null) return RetErr<T>("未进行医保登记");
            return make(main, reg);
        }

        List<Ipt_Diag> Diags(string iptMainId)
        {
            // Only valid diagnoses are kept, and the order MainFirst returns decides which one
            // comes first; the transaction inputs take that first entry as the main diagnosis.
            return MainFirst(DB.Query<Ipt_Diag>(s => s.IptMainId == iptMainId && s.IsValid).ToList(), s => s.IsMain, s => s.SortNo);
        }

        /// <summary>
        /// The admission's diagnoses as a transaction's diagnosis list (T with the same names).
        /// </summary>
        List<T> DiseInfo<T>(Ipt_Main main, MI_Ipt_Register reg) where T : new()
        {
            // Sort numbers start at 1 and follow the order of Diags, so three diagnoses get 1, 2
            // and 3. The counter is captured by the lambda and advances as ToList enumerates.
            int no = 1;
            return Diags(main.Id).Select(s =>
            {
                var d = new T();
                // One template row serves the 2401, 2403 and 2402 lists. A null diagnosis name
                // falls back to the custom name, and null department and doctor fall back to the
                // admission's; ?? replaces only null, not empty strings.
                d.CopyObject(new MI2402_ipt_diseinfo
                {
                    mdtrt_id = reg.mdtrt_id,
                    psn_no = reg.psn_no,
                    diag_type = $"{s.DiagType}",
                    maindiag_flag = s.IsMain ? "1" : "0",
                    diag_srt_no = no++,
                    diag_code = s.DiagNo,
                    diag_name = s.DiagName ?? s.DiagNameCust,
                    diag_dept = s.DiagDeptName ?? main.DeptName,
                    dise_dor_no = s.DiagDocId ?? main.DocId,
                    dise_dor_name = s.DiagDocName ?? main.DocName,
                    diag_time = s.AddTime,
                });
                return d;
            }).ToList();
        }

        /// <summary>
        /// A new MI registration of an admission (by its IptNo); its Id in ExtendData
        /// "MIRegisterId".
        /// </summary>
        public ApiResult SaveRegister(MI_Ipt_Register arg)
        {
            // The person number is the only required field; the admission link is optional.
            if (arg == null || arg.psn_no.IsEmpty()) return RetErr("人员信息为空");
            // An explicit IptMainId wins, and if it matches nothing there is no fallback to IptNo.
            // Otherwise the latest admission with that IptNo is used; with neither, the
            // registration is saved unlinked, with IptMainId null.
            var main = arg.IptMainId.IsNotEmpty() ? GetMain(arg.IptMainId)
                : arg.IptNo.IsEmpty() ? null : DB.Query<Ipt_Main>(s => s.IptNo == arg.IptNo).ToList().OrderByDescending(s => s.AddTime).FirstOrDefault();
            // The new row is filled from arg, then its Id is cleared so a caller-sent Id is not
            // reused. The In and Out marks start false whatever arg carried. The Id read after the
            // insert is what ExtendData returns.
            var m = new MI_Ipt_Register();
            m.CopyObject(arg, AddColumns);
            m.Id = null;
            m.InMark = false;
            m.OutMark = false;
            m.IptMainId = main?.Id;
            Stamp(m);
            DB.Insert(m);
            // Pointing the admission at this registration makes GetMIReg pick it over any older
            // one.
            if (main != null) DB.Update(new Ipt_Main { Id = main.Id, MI_Mark = true, MI_RegisterId = m.Id });
            return RetOK("医保登记成功").SetExtendVal("MIRegisterId", m.Id);
        }

        #region 入院

        public ApiResult<MI2401_ipt> GetIptNew(ArgId arg)
        {
            return WithReg(arg.Id, (main, reg) =>
            {
                var diags = DiseInfo<MI2401_ipt_diseinfo>(main, reg);
                // The first diagnosis supplies the main discharge diagnosis. With no diagnoses the
                // code stays null and the name falls back to the admission's diagnosis text.
                var first = diags.FirstOrDefault();
                // Contact, phone, start time and department each fall back to the patient's own
                // value, AddTime or the current department when the admission-time value is null.
                return RetOK(new MI2401_ipt
                {
                    mdtrtinfo = new MI2401_ipt_mdtrtinfo
                    {
                        psn_no = reg.psn_no,
                        insutype = reg.insutype,
                        coner_name = main.Contacts ?? main.PatName,
                        tel = main.ContactsPhone ?? main.PhoneNo,
                        begntime = main.InTime ?? main.AddTime,
                        mdtrt_cert_type = reg.mdtrt_cert_type,
                        mdtrt_cert_no = reg.mdtrt_cert_no,
                        med_type = reg.med_type,
                        ipt_no = main.IptNo,
                        atddr_no = main.DocId,
                        chfpdr_name = main.DocName,
                        adm_diag_dscr = main.DiagName,
                        adm_dept_codg = main.InDeptId ?? main.DeptId,
                        adm_dept_name = main.InDeptName ?? main.DeptName,
                        adm_bed = main.BedName,
                        dscg_maindiag_code = first?.diag_code,
                        dscg_maindiag_name = first?.diag_name ?? main.DiagName,
                        insuplcadmdvs = reg.insuplc_admdvs,
                    },
                    diseinfo = diags,
                });
            });
        }

        public ApiResult SaveIptNew(ArgIptNew arg)
        {
            return WithReg<string>(arg.IptMainId, (main, reg) =>
            {
                // Stores the centre's mdtrt_id and message id. Cancel, edit, fee, discharge and
                // settlement inputs read mdtrt_id from this registration, and GetIptNewCancel
                // refuses while it is empty.
                DB.Update(new MI_Ipt_Register { Id = reg.Id, mdtrt_id = arg.mdtrt_id, msg_id = arg.msg_id, InMark = true, InTime = DateTime.Now, InUserId = CurrUserId, InUserName = CurrUserName });
                // The admission is pointed at this registration again, in case it named another.
                DB.Update(new Ipt_Main { Id = main.Id, MI_Mark = true, MI_RegisterId = reg.Id, MI_In = true });
                return RetOK<string>(reg.Id, "医保入院办理成功");
            });
        }

        public ApiResult<MI2404_ipt_data> GetIptNewCancel(ArgId arg)
        {
            // A registration without mdtrt_id never completed admission at the centre, so there is
            // nothing to cancel.
            return WithReg(arg.Id, (main, reg) => reg.mdtrt_id.IsEmpty() ? RetErr<MI2404_ipt_data>("未办理医保入院")
                : RetOK(new MI2404_ipt_data { mdtrt_id = reg.mdtrt_id, psn_no = reg.psn_no, exp_content = reg.insuplc_admdvs }));
        }

        public ApiResult SaveIptNewCancel(ArgId arg)
        {
            return WithReg<string>(arg.Id, (main, reg) =>
            {
                // Undoes the admission flags SaveIptNew set on both rows.
                DB.Update(new MI_Ipt_Register { Id = reg.Id, InMark = false });
                DB.Update(new Ipt_Main { Id = main.Id, MI_In = false });
                return RetOK<string>(reg.Id, "医保入院撤销成功");
            });
        }

        public ApiResult<MI2403_ipt> GetIptEdit(ArgId arg)
        {
            return WithReg(arg.Id, (main, reg) =>
            {
                var diags = DiseInfo<MI2403_ipt_diseinfo>(main, reg);
                var first = diags.FirstOrDefault();
                // Unlike 2401, the main diagnosis name has no fallback here, and endtime is the
                // ward-out time, which is null before discharge.
                return RetOK(new MI2403_ipt
                {
                    adminfo = new MI2403_ipt_adminfo
                    {
                        mdtrt_id = reg.mdtrt_id,
                        psn_no = reg.psn_no,
                        coner_name = main.Contacts ?? main.PatName,
                        tel = main.ContactsPhone ?? main.PhoneNo,
                        begntime = main.InTime ?? main.AddTime,
                        endtime = main.OutWardTime,
                        mdtrt_cert_type = reg.mdtrt_cert_type,
                        med_type = reg.med_type,
                        ipt_otp_no = main.IptNo,
                        atddr_no = main.DocId,
                        chfpdr_name = main.DocName,
                        adm_diag_dscr = main.DiagName,
                        adm_dept_codg = main.InDeptId ?? main.DeptId,
                        adm_dept_name = main.InDeptName ?? main.DeptName,
                        adm_bed = main.BedName,
                        dscg_maindiag_code = first?.diag_code,
                        dscg_maindiag_name = first?.diag_name,
                        exp_content = reg.insuplc_admdvs,
                    },
                    diseinfo = diags,
                });
            });
        }

        public ApiResult SaveIptEdit(ArgId arg)
        {
            // No MI row is written. The upload is recorded only by clearing MI_Modify on the
            // admission and writing a remark with the current time to the minute.
            if (GetMain(arg.Id) == null) return RetErr("住院记录不存在");
            DB.Update(new Ipt_Main { Id = arg.Id, MI_Modify = false, MI_ModifyRemark = "已上传 " + DateTime.Now.ToString("yyyy-MM-dd HH:mm") });
            return RetOK("保存成功");
        }

        #endregion

        #region 费用

        /// <summary>
        /// The admission's fee rows not uploaded yet, as 2301 lines; the insured area in
        /// ExtendData.
        /// </summary>
        public ApiResultList<MI2301_ipt_feedetail> GetIptFee(ArgId arg)
        {
            // A missing admission passes null to GetMIReg, which returns null, so a missing
            // admission and a missing registration both answer "未进行医保登记".
            var main = GetMain(arg.Id);
            var reg = GetMIReg(main);
            if (reg == null) return RetNullData<MI2301_ipt_feedetail>("未进行医保登记");
            // Only rows not yet uploaded are read. SaveIptFee sets MI_Upload on accepted rows and
            // SaveIptFeeCancel clears it, so this list is what is still to send.
            var fees = DB.Query<Ipt_Fee>(s => s.IptMainId == main.Id && !s.MI_Upload).ToList();
            var ids = fees.Select(s => s.ItemId).Distinct().ToList();
            // An empty id list skips both Contains queries. Items and drugs are read by the same
            // ids because a fee's ItemId may name either.
            var items = ids.Count == 0 ? new List<Med_Item>() : DB.Query<Med_Item>(s => ids.Contains(s.Id)).ToList();
            var drugs = ids.Count == 0 ? new List<Med_Drug>() : DB.Query<Med_Drug>(s => ids.Contains(s.Id)).ToList();
            // Lines go in fee-time order. feedetl_sn is the fee row's Id, which SaveIptFee later
            // uses to mark that row. The MI code is the item's first, then the drug's, and null
            // with neither.
            var list = fees.OrderBy(s => s.FeeTime).Select(s => new MI2301_ipt_feedetail
            {
                feedetl_sn = s.Id,
                mdtrt_id = reg.mdtrt_id,
                psn_no = reg.psn_no,
                med_type = reg.med_type,
                fee_ocur_time = s.FeeTime,
                med_list_codg = items.Find(i => i.Id == s.ItemId)?.MICode ?? drugs.Find(i => i.Id == s.ItemId)?.MICode,
                medins_list_codg = s.ItemNo ?? s.ItemId,
                medins_list_name = s.ItemName,
                det_item_fee_sumamt = s.SellAmount,
                cnt = s.SellCount,
                pric = s.SellPrice,
                bilg_dept_codg = s.DeptId,
                bilg_dept_name = s.DeptName,
                bilg_dr_codg = s.CreateUserId,
                bilg_dr_name = s.CreateUserName,
            }).ToList();
            // The total count is the number of lines built, so an admission with every fee
            // uploaded answers an empty list with count 0.
            var ret = RetOK(list, list.Count);
            // The insured area travels beside the list for the caller to send with the request.
            ret.SetExtendVal("insuplc_admdvs", reg.insuplc_admdvs);
            return ret;
        }

        /// <summary>
        /// Keeps the fee lines the centre accepted (2301) and marks their fee rows uploaded.
        /// </summary>
        public ApiResult SaveIptFee(ArgSaveIptFee arg)
        {
            var main = GetMain(arg.IptMainId);
            if (main == null) return RetErr("住院记录不存在");
            // A null OptDatas saves nothing and still answers success with a count of 0.
            var rows = arg.OptDatas ?? new List<MI2301_opt_result>();
            return InTrans(() =>
            {
                foreach (var r in rows)
                {
                    // TagId takes the registration the admission points at, and may be null for an
                    // unlinked admission; the centre's fields are copied from the result line.
                    var fee = new MI_Ipt_Fee { IptMainId = main.Id, TagId = main.MI_RegisterId };
                    fee.CopyObject(r);
                    DB.Insert(Stamp(fee));
                    // feedetl_sn carries back the Ipt_Fee Id set in GetIptFee, so each accepted
                    // line marks exactly its source row as uploaded.
                    DB.Update(new Ipt_Fee { Id = r.feedetl_sn, MI_Upload = true });
                }
                return RetOK($"保存成功，共 {rows.Count} 条");
            });
        }

        public ApiResult<MI2302_ipt_data> GetIptFeeCancel(ArgId arg)
        {
            // feedetl_sn is a fixed value rather than one fee row's Id; the matching save removes
            // every accepted line of the admission.
            return WithReg(arg.Id, (main, reg) => RetOK(new MI2302_ipt_data { feedetl_sn = "0000", mdtrt_id = reg.mdtrt_id, psn_no = reg.psn_no }));
        }

        /// <summary>
        /// The uploaded fee lines were all withdrawn (2302): they are removed and the fee rows can
        /// be uploaded again; the count in ExtendData "RowCount".
        /// </summary>
        public ApiResult SaveIptFeeCancel(ArgId arg)
        {
            if (GetMain(arg.Id) == null) return RetErr("住院记录不存在");
            var n = InTrans(() =>
            {
                // Every accepted line of the admission is deleted at once. The fee rows are then
                // reset, so GetIptFee offers all of them again.
                var cnt = DB.Delete<MI_Ipt_Fee>(s => s.IptMainId == arg.Id).RowCount;
                DB.ExecSql("UPDATE Ipt_Fee SET MI_Upload = 0 WHERE IptMainId = {0}", arg.Id);
                return RetOK<int>(cnt);
            });
            // n.data is the deleted row count returned from the InTrans callback.
            return RetOK("撤销成功").SetExtendVal("RowCount", n.data);
        }

        #endregion

        #region 出院

        public ApiResult<MI2402_ipt> GetIptOut(ArgId arg)
        {
            return WithReg(arg.Id, (main, reg) =>
            {
                var diags = DiseInfo<MI2402_ipt_diseinfo>(main, reg);
                var first = diags.FirstOrDefault();
                // End time defaults to now when no ward-out time is recorded. The disease name
                // falls back from the first diagnosis to the out diagnosis, then to the admission
                // diagnosis, and dscg_way falls back when OutMode is null.
                return RetOK(new MI2402_ipt
                {
                    dscginfo = new MI2402_ipt_dscginfo
                    {
                        mdtrt_id = reg.mdtrt_id,
                        psn_no = reg.psn_no,
                        insutype = reg.insutype,
                        endtime = main.OutWardTime ?? DateTime.Now,
                        dise_codg = first?.diag_code,
                        dise_name = first?.diag_name ?? main.OutDiagName ?? main.DiagName,
                        dscg_way = main.OutMode ?? "1",
                        dscg_dept_codg = main.DeptId,
                        dscg_dept_name = main.DeptName,
                        exp_content = reg.insuplc_admdvs,
                    },
                    diseinfo = diags,
                });
            });
        }

        public ApiResult SaveIptOut(ArgId arg)
        {
            return WithReg<string>(arg.Id, (main, reg) =>
            {
                // Sets the out flags with the current user and time. GetSettle reports OutMark, so
                // a caller can see whether discharge was done before settling.
                DB.Update(new MI_Ipt_Register { Id = reg.Id, OutMark = true, OutTime = DateTime.Now, OutUserId = CurrUserId, OutUserName = CurrUserName });
                DB.Update(new Ipt_Main { Id = main.Id, MI_Out = true });
                return RetOK<string>(reg.Id, "医保出院办理成功");
            });
        }

        public ApiResult<MI2405_ipt_data> GetIptOutCancel(ArgId arg)
        {
            return WithReg(arg.Id, (main, reg) => RetOK(new MI2405_ipt_data { mdtrt_id = reg.mdtrt_id, psn_no = reg.psn_no, exp_content = reg.insuplc_admdvs }));
        }

        public ApiResult SaveIptOutCancel(ArgId arg)
        {
            return WithReg<string>(arg.Id, (main, reg) =>
            {
                // Undoes the discharge flags SaveIptOut set on both rows.
                DB.Update(new MI_Ipt_Register { Id = reg.Id, OutMark = false });
                DB.Update(new Ipt_Main { Id = main.Id, MI_Out = false });
                return RetOK<string>(reg.Id, "医保出院撤销成功");
            });
        }

        #endregion

        #region 结算

        /// <summary>
        /// 2303/2304 input of the admission: the total of the fee lines the centre accepted.
        /// </summary>
        public ApiResult<RetSettle> GetSettle(ArgId arg)
        {
            // medfee_sumamt sums only the lines the centre accepted. For example, accepted lines
            // of 12.50 and 7.50 give 20.00, and after SaveIptFeeCancel the sum is 0. The
            // settlement way and the two flags are fixed values.
            return WithReg(arg.Id, (main, reg) => RetOK(new RetSettle
            {
                MIRegisterId = reg.Id,
                MI_OutMark = reg.OutMark,
                Data = new MI2303_ipt_data
                {
                    psn_no = reg.psn_no,
                    mdtrt_cert_type = reg.mdtrt_cert_type,
                    mdtrt_cert_no = reg.mdtrt_cert_no,
                    psn_setlway = "01",
                    mdtrt_id = reg.mdtrt_id,
                    insutype = reg.insutype,
                    insuplc_admdvs = reg.insuplc_admdvs,
                    medfee_sumamt = DB.Query<MI_Ipt_Fee>(s => s.IptMainId == main.Id).ToList().Sum(s => s.det_item_fee_sumamt),
                    acct_used_flag = "1",
                    mid_setl_flag = "0",
                },
            }));
        }

        /// <summary>
        /// Keeps the settlement the centre answered (2304); its Id in ExtendData "MISettleId".
        /// </summary>
        public ApiResult SaveSettle(ArgSaveSettle arg)
        {
            var info = arg.SettleData?.setlinfo;
            // A missing reply or setl_id is rejected before any lookup.
            if (info == null || info.setl_id.IsEmpty()) return RetErr("结算信息为空");
            var main = GetMain(arg.IptMainId);
            var reg = GetMIReg(main);
            if (reg == null) return RetErr("未进行医保登记");
            // Reply values win and registration values fill only the nulls; setl_time falls back
            // to now.
            var m = FromSetlinfo<MI_Ipt_Settle>(info);
            m.IptMainId = main.Id;
            m.MIRegisterId = reg.Id;
            // HisSettleNo is the key SettleOfHis falls back on when no HIS settlement id was ever
            // linked.
            m.HisSettleNo = arg.SettleNo;
            m.insuplc_admdvs = reg.insuplc_admdvs;
            m.mdtrt_id = info.mdtrt_id ?? reg.mdtrt_id;
            m.psn_no = info.psn_no ?? reg.psn_no;
            m.psn_name = info.psn_name ?? reg.psn_name;
            m.certno = info.certno ?? reg.certno;
            m.insutype = info.insutype ?? reg.insutype;
            m.med_type = info.med_type ?? reg.med_type;
            m.setl_time = info.setl_time ?? DateTime.Now;
            DB.Insert(Stamp(m));
            return RetOK("保存成功").SetExtendVal("MISettleId", m.Id);
        }

        public ApiResult SaveSettleAck(ArgSettleAck arg)
        {
            // Linking the HIS settlement id lets SettleOfHis find this settlement by that id
            // afterwards.
            if (!DB.QueryExist<MI_Ipt_Settle>(s => s.Id == arg.MI_SettleId)) return RetErr("医保结算记录不存在");
            DB.Update(new MI_Ipt_Settle { Id = arg.MI_SettleId, HisOK = true, HisSettleId = arg.His_SettleId });
            return RetOK("确认成功");
        }

        MI_Ipt_Settle SettleOfHis(string hisSettleId)
        {
            // Accepts either a HIS settlement id or the MI settlement's own Id. Reversed and
            // refunded rows are skipped, so a settlement that is already refunded is never
            // returned.
            var m = DB.Query<MI_Ipt_Settle>(s => (s.HisSettleId == hisSettleId || s.Id == hisSettleId) && !s.IsCancel && !s.IsBack).ToList().FirstOrDefault();
            if (m != null) return m;
            // A HIS settlement the MI one was not linked to: the same admission and settle number.
            var his = DB.Query<Ipt_Settle>(s => s.Id == hisSettleId).ToEntity();
            // The settle number compared here is the one SaveSettle stored as HisSettleNo.
            return his == null ? null : DB.Query<MI_Ipt_Settle>(s => s.IptMainId == his.IptMainId && s.HisSettleNo == his.SettleNo && !s.IsCancel && !s.IsBack).ToList().FirstOrDefault();
        }

        /// <summary>
        /// 2305 input of the MI settlement of a HIS settlement.
        /// </summary>
        public ApiResult<MI2305_ipt_data> GetSettleBack(ArgId arg)
        {
            // A settlement already refunded or reversed is not found and gives the error.
            var m = SettleOfHis(arg.Id);
            if (m == null) return RetErr<MI2305_ipt_data>("未找到医保结算记录");
            return RetOK(new MI2305_ipt_data { psn_no = m.psn_no, mdtrt_id = m.mdtrt_id, setl_id = m.setl_id, exp_content = m.insuplc_admdvs });
        }

        /// <summary>
        /// Keeps the refund the centre answered (2305) and marks the settlement refunded; the
        /// refund's Id in ExtendData "MINewSettleId".
        /// </summary>
        public ApiResult SaveSettleBack(ArgSettleBack arg)
        {
            // The source is resolved through SettleOfHis, so an already refunded or reversed
            // source is not found and cannot be refunded twice.
            var src = SettleOfHis(arg.His_SrcSettleId);
            if (src == null) return RetErr("未找到医保结算记录");
            var m = FromSetlinfo<MI_Ipt_SettleBack>(arg.SettleData?.setlinfo);
            m.SrcSettleId = src.Id;
            m.MIRegisterId = src.MIRegisterId;
            // The caller's IptMainId wins; the source's fills a null.
            m.IptMainId = arg.IptMainId ?? src.IptMainId;
            m.His_SrcSettleId = arg.His_SrcSettleId;
            m.insuplc_admdvs = src.insuplc_admdvs;
            m.mdtrt_id = m.mdtrt_id ?? src.mdtrt_id;
            // A setl_time still at DateTime.MinValue after the copy is replaced by now.
            if (m.setl_time == DateTime.MinValue) m.setl_time = DateTime.Now;
            Stamp(m);
            return InTrans(() =>
            {
                // The refund row is inserted first so its Id can be written as BackId on the
                // source. Setting IsBack keeps SettleOfHis from returning the source again.
                DB.Insert(m);
                DB.Update(new MI_Ipt_Settle { Id = src.Id, IsBack = true, BackTime = DateTime.Now, BackId = m.Id });
                return RetOK("保存成功").SetExtendVal("MINewSettleId", m.Id);
            });
        }

        public ApiResult SaveSettleBackAck(ArgSettleBackAck arg)
        {
            if (!DB.QueryExist<MI_Ipt_SettleBack>(s => s.Id == arg.MI_NewSettleId)) return RetErr("医保退费记录不存在");
            // Links the refund to the HIS refund settlement id and marks it acknowledged.
            DB.Update(new MI_Ipt_SettleBack { Id = arg.MI_NewSettleId, HisOK = true, His_NewSettleId = arg.His_NewSettleId });
            return RetOK("确认成功");
        }

        /// <summary>
        /// 2601 冲正 input of an MI settlement: its transaction (2304) and its message.
        /// </summary>
        public ApiResult<ArgSettleCancel> GetSettleCancel(ArgId arg)
        {
            // Looked up by MI settlement Id directly, not through SettleOfHis, so a refunded or
            // reversed settlement is still returned.
            var m = DB.Query<MI_Ipt_Settle>(s => s.Id == arg.Id).ToEntity();
            if (m == null) return RetErr<ArgSettleCancel>("医保结算记录不存在");
            return RetOK(new ArgSettleCancel { psn_no = m.psn_no, oinfno = "2304", omsgid = m.medins_setl_id, insuplc_admdvs = m.insuplc_admdvs });
        }

        #endregion
    }
}
