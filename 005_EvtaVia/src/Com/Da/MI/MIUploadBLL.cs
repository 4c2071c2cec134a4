/*
 * Builds what the medical-insurance front end sends for self-paid settlements and stock movements,
 * and records how each send went. UploadFeeBLL lists outpatient (Chr_OptSettle) and inpatient
 * (Ipt_Settle) settlements whose MI_Upload is 0, then assembles one settlement's visit, diagnoses
 * and fee lines into a single reply object. UploadStockBLL maps Sto_Record record types to the
 * 3502–3506 uploads and fills one generic row type per record. Callers are expected to fetch the
 * pending rows, send them, then call SetStatus or SetStatusBat; only rows left at MI_Upload 0 come
 * back as pending on the next fetch. Each class also has a GetRecord that lists records of a date
 * range for a screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Tools;
using His.Com;
using His.Com.MI;
using His.Com.MI.Model;
using His.DBModel;

namespace EvtaVia.Com.Da.MI
{
    /// <summary>
    /// 自费费用上传 (4205 outpatient, 4202/4201A inpatient): the self-paid settlements not sent yet
    /// (MI_Upload 0), the data of one, and its upload status (1 sent, 2 refused).
    /// </summary>
    public class UploadFeeBLL : MIBLLBase
    {
        /// <summary>
        /// Upper bound on how many pending settlements one fetch returns, in both GetOptSettle and
        /// GetIptSettle.
        /// </summary>
        const int TopCount = 100;

        public ApiResultList<Chr_OptSettle> GetOptSettle()
        {
            // Only settlements still at MI_Upload 0 and not settled through insurance (IsMI false)
            // are pending, so a row drops out of this list once SetStatus gives it any other
            // status.
            var q = DB.CreateQuery<Chr_OptSettle>().WhereAnd(s => s.MI_Upload == 0 && !s.IsMI);
            q.OrderBy(s => s.AddTime);
            // The query returns every pending row and the first 100 by AddTime are kept
            // afterwards, so the oldest unsent settlements always go first.
            var list = DB.Query(q).ToList().Take(TopCount).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResult<UploadFee.RetOptData> GetOptData(ArgId arg)
        {
            var settle = DB.Query<Chr_OptSettle>(s => s.Id == arg.Id).ToEntity();
            if (settle == null) return RetErr<UploadFee.RetOptData>("结算记录不存在");
            var reg = DB.Query<Chr_Reg>(s => s.Id == settle.RegId).ToEntity() ?? new Chr_Reg { Id = settle.RegId };
            // dise_codg and dise_name take the first entry of this list. With no diagnoses they
            // stay null and diseinfo is an empty list.
            var diags = MainFirst(DB.Query<Doc_Opt_Diag>(s => s.RegId == settle.RegId).ToList(), s => s.IsMain, s => s.SortNo);
            var fees = DB.Query<Chr_OptFee>(s => s.MainId == settle.Id).ToList();
            // diag_srt_no is numbered 1, 2, 3… in list order. The single ToList runs the Select
            // once, so three diagnoses get 1, 2 and 3.
            int no = 1;
            return RetOK(new UploadFee.RetOptData
            {
                mdtrtinfo = new MI4205_ipt_mdtrtinfo_ex
                {
                    fixmedins_mdtrt_id = settle.Id,
                    fixmedins_code = MIConfig().GetValue("fixmedins_code"),
                    psn_cert_type = reg.IDType ?? "01",
                    certno = reg.IDNo,
                    psn_name = settle.PatName ?? reg.PatName,
                    begntime = reg.Id == null ? settle.AddTime : (DateTime?)reg.AddTime,
                    dept_code = settle.DeptId ?? reg.DeptId,
                    dept_name = settle.DeptName ?? reg.DeptName,
                    dise_codg = diags.FirstOrDefault()?.DiagNo,
                    dise_name = diags.FirstOrDefault()?.DiagName,
                    medfee_sumamt = settle.Amount,
                },
                diseinfo = diags.Select(s => new MI4205_ipt_diseinfo_new
                {
                    diag_type = $"{s.Category}",
                    diag_srt_no = no++,
                    diag_code = s.DiagNo,
                    diag_name = s.DiagName ?? s.CustomName,
                    diag_dept = reg.DeptName,
                    diag_dr_name = reg.DoctorName ?? s.AddUserName,
                    diag_time = s.AddTime,
                }).ToList(),
                feedetail = fees.Select(s => new MI4205_ipt_feedetail_new
                {
                    fixmedins_mdtrt_id = settle.Id,
                    feedetl_sn = s.Id,
                    fee_ocur_time = s.AddTime,
                    med_list_codg = s.ItemMICode,
                    medins_list_codg = s.ItemNo ?? s.ItemId,
                    medins_list_name = s.ItemName,
                    det_item_fee_sumamt = s.Amount,
                    cnt = s.ChargeCount,
                    pric = s.SellPrice,
                    bilg_dept_codg = s.DoctorDeptId,
                    bilg_dept_name = s.DoctorDeptName,
                }).ToList(),
            });
        }

        /// <summary>
        /// Inpatient settlements not sent yet that the centre did not settle (no MI_Ipt_Settle).
        /// </summary>
        public ApiResultList<Ipt_Settle> GetIptSettle()
        {
            // NOT EXISTS leaves out settlements already present in MI_Ipt_Settle, matched either
            // by HisSettleId or by HisSettleNo. The LIMIT takes TopCount as a parameter, so at
            // most 100 rows come back, oldest first.
            var list = DB.Query("SELECT s.* FROM Ipt_Settle s WHERE s.MI_Upload = 0 AND NOT EXISTS (SELECT 1 FROM MI_Ipt_Settle m WHERE m.HisSettleId = s.Id OR m.HisSettleNo = s.SettleNo) ORDER BY s.AddTime LIMIT {0}", TopCount).ToList<Ipt_Settle>();
            return RetOK(list, list.Count);
        }

        public ApiResult<UploadFee.RetIptData> GetIptData(ArgId arg)
        {
            var settle = DB.Query<Ipt_Settle>(s => s.Id == arg.Id).ToEntity();
            if (settle == null) return RetErr<UploadFee.RetIptData>("结算记录不存在");
            // A missing Ipt_Main is replaced by an empty one, so the patient, dates and
            // departments come out null, except psn_cert_type, which becomes "01".
            var main = DB.Query<Ipt_Main>(s => s.Id == settle.IptMainId).ToEntity() ?? new Ipt_Main();
            var diags = MainFirst(DB.Query<Ipt_Diag>(s => s.IptMainId == settle.IptMainId && s.IsValid).ToList(), s => s.IsMain, s => s.SortNo);
            // Fees are read by the stay (IptMainId) rather than by the settlement, and cancelled
            // lines are skipped. The upload therefore carries every live fee line of the stay.
            var fees = DB.Query<Ipt_Fee>(s => s.IptMainId == settle.IptMainId && !s.CancelMark).ToList();
            var mdtrtId = settle.SettleNo ?? settle.Id;
            int no = 1;
            return RetOK(new UploadFee.RetIptData
            {
                ownPayPatnMdtrtD = new MI4202_ipt_ownPayPatnMdtrtD
                {
                    fixmedins_mdtrt_id = mdtrtId,
                    fixmedins_code = MIConfig().GetValue("fixmedins_code"),
                    psn_cert_type = main.IDType ?? "01",
                    certno = main.IDNo,
                    psn_name = settle.PatName ?? main.PatName,
                    adm_time = main.InTime,
                    dscg_time = main.OutWardTime ?? settle.AddTime,
                    adm_dept_codg = main.InDeptId ?? main.DeptId,
                    adm_dept_name = main.InDeptName ?? main.DeptName,
                    medfee_sumamt = settle.Amount,
                },
                ownPayPatnDiagListD = diags.Select(s => new MI4202_ipt_ownPayPatnDiagListD
                {
                    fixmedins_mdtrt_id = mdtrtId,
                    diag_type = $"{s.DiagType}",
                    diag_srt_no = no++,
                    diag_code = s.DiagNo,
                    diag_name = s.DiagName ?? s.DiagNameCust,
                    diag_time = s.AddTime,
                }).ToList(),
                fMIOwnpayPatnFeeListDDTO = fees.Select(s => new MI4201A_opt_fMIOwnpayPatnFeeListDDTO
                {
                    fixmedins_mdtrt_id = mdtrtId,
                    feedetl_sn = s.Id,
                    fee_ocur_time = s.FeeTime,
                    medins_list_codg = s.ItemNo ?? s.ItemId,
                    medins_list_name = s.ItemName,
                    det_item_fee_sumamt = s.SellAmount,
                    cnt = s.SellCount,
                    pric = s.SellPrice,
                    bilg_dept_codg = s.DeptId,
                    bilg_dept_name = s.DeptName,
                }).ToList(),
            });
        }

        /// <summary>
        /// The upload status of a settlement (UploadType 1 门诊, 2 住院).
        /// </summary>
        public ApiResult SetStatus(UploadFee.ArgSetStatus arg)
        {
            // Only UploadType 1 means outpatient; any other value is treated as inpatient.
            if (arg.UploadType == 1)
            {
                if (!DB.QueryExist<Chr_OptSettle>(s => s.Id == arg.MainId)) return RetErr("结算记录不存在");
                // The status (1 sent, 2 refused) is written together with the current time and the
                // remark. A status other than 0 is what keeps the row out of GetOptSettle from
                // then on.
                DB.Update(new Chr_OptSettle { Id = arg.MainId, MI_Upload = arg.Status, MI_UploadTime = DateTime.Now, MI_UploadRemark = arg.StatusRemark });
            }
            else
            {
                if (!DB.QueryExist<Ipt_Settle>(s => s.Id == arg.MainId)) return RetErr("结算记录不存在");
                DB.Update(new Ipt_Settle { Id = arg.MainId, MI_Upload = arg.Status, MI_UploadTime = DateTime.Now, MI_UploadRemark = arg.StatusRemark });
            }
            return RetOK("设置状态成功");
        }

        /// <summary>
        /// The self-paid settlements of a date range (MedType 1 门诊, 2 住院, else both; Status 1
        /// 未上传, 2 成功, 3 失败 as the screen's list, 0 all).
        /// </summary>
        public ApiResult<MiniTable> GetRecord(UploadFee.ArgRecord arg)
        {
            // The search text is wrapped as %text% for LIKE. Empty text becomes null, which turns
            // the name and number test in the SQL into "{4} IS NULL", so nothing is filtered.
            var search = arg.Search.IsEmpty() ? null : "%" + arg.Search + "%";
            // Shifts the screen's status by one to the stored MI_Upload value. Screen 0 gives -1,
            // which means all; 1 gives 0 (not sent), 2 gives 1, 3 gives 2.
            int status = arg.Status - 1;
            int top = arg.TopCount > 0 ? arg.TopCount : 500;
            // {2} is MedType. The outpatient half is dropped only when it is 2 and the inpatient
            // half only when it is 1, so 0 or any other value lists both. Inpatient rows show
            // SettleNo as 就诊ID when set, else the id, matching the id GetIptData sends.
            var sql = "SELECT * FROM (" +
                "SELECT s.Id AS 记录ID, '门诊' AS 记录类别, s.Id AS 就诊ID, s.PatName AS 姓名, s.ChargeNo AS 单号, s.Amount AS 金额, s.MI_Upload AS 上传状态, s.MI_UploadTime AS 上传时间, s.MI_UploadRemark AS 上传说明, s.AddTime AS 结算时间 FROM Chr_OptSettle s WHERE NOT s.IsMI AND s.AddTime >= {0} AND s.AddTime < {1} AND {2} <> 2 " +
                "UNION ALL SELECT s.Id, '住院', IFNULL(s.SettleNo, s.Id), s.PatName, s.SettleNo, s.Amount, s.MI_Upload, s.MI_UploadTime, s.MI_UploadRemark, s.AddTime FROM Ipt_Settle s WHERE s.AddTime >= {0} AND s.AddTime < {1} AND {2} <> 1 " +
                ") t WHERE ({3} < 0 OR t.上传状态 = {3}) AND ({4} IS NULL OR t.姓名 LIKE {4} OR t.单号 LIKE {4}) ORDER BY t.结算时间 DESC LIMIT {5}";
            // Parameters are passed in {0}–{5} order. The end date is exclusive (AddTime <
            // EndDate).
            return RetOK(Table(sql, arg.StartDate, arg.EndDate, arg.MedType, status, search, top));
        }
    }

    /// <summary>
    /// 进销存上传 (3502 库存变更, 3503 采购, 3504 采购退货, 3505 销售, 3506 销售退货): the stock
    /// records (Sto_Record) not sent yet, by the kind of their record type, and their status.
    /// </summary>
    public class UploadStockBLL : MIBLLBase
    {
        /// <summary>
        /// The record types of each upload.
        /// </summary>
        static readonly Dictionary<int, int[]> UploadTypes = new Dictionary<int, int[]>
        {
            { 3502, new[] { 5, -5, 6, -6, 99, -99 } },
            { 3503, new[] { 1, 3 } },
            { 3504, new[] { -1, -3 } },
            { 3505, new[] { -7, -8 } },
            { 3506, new[] { 7, 8 } },
        };

        /// <summary>
        /// Finds the upload whose list holds the record type. With no match, FirstOrDefault gives a
        /// default pair whose Key is 0. Example: type 3 gives 3503, type -7 gives 3505, type 42
        /// gives 0.
        /// </summary>
        public static int UploadTypeOf(int recordType)
        {
            return UploadTypes.FirstOrDefault(s => s.Value.Contains(recordType)).Key;
        }

        /// <summary>
        /// Builds the pending list for one upload kind. The indexer throws for a key missing from
        /// UploadTypes; only the five fixed keys of the GetUpload methods are passed in.
        /// </summary>
        List<Sto_Record> Pending(int uploadType, UploadStock.ArgUploadData arg)
        {
            var types = UploadTypes[uploadType];
            var q = DB.CreateQuery<Sto_Record>().WhereAnd(s => types.Contains(s.RecordType) && !s.IsCancel);
            // When a RecordId is given, that record is returned whatever its MI_Upload, so one
            // record can be sent again. Otherwise only records still at 0 are returned. Cancelled
            // records and record types outside this upload never come back. A null arg means no
            // filters and the default limit.
            if (arg?.RecordId.IsNotEmpty() == true) q.WhereAnd(s => s.Id == arg.RecordId);
            else q.WhereAnd(s => s.MI_Upload == 0);
            if (arg?.MinDate != null) q.WhereAnd(s => s.AddTime >= arg.MinDate.Value);
            q.OrderBy(s => s.AddTime);
            // A TopCount of zero, a negative value or a null arg gives the default of 100.
            var top = arg?.TopCount > 0 ? arg.TopCount : 100;
            return DB.Query(q).ToList().Take(top).ToList();
        }

        string TraceCode(Sto_Record r)
        {
            // Only records with a BDetailId can have trace codes; all others return null. A record
            // that has a BDetailId but no matching execution detail also returns null.
            if (r.BDetailId.IsEmpty()) return null;
            // A dispensing record is written under its execution (BMainId) and fee line (BDetailId).
            return DB.Query<Sto_OptExec_Detail>(s => s.MainId == r.BMainId && s.FeeId == r.BDetailId).ToEntity()?.TraceCode;
        }

        /// <summary>
        /// Fills any of the five upload row types from a single anonymous object that carries the
        /// fields of every kind. Each kind reads the subset it needs, so a new field has to be
        /// added here.
        /// </summary>
        T Fill<T>(Sto_Record r, int uploadType) where T : IMI3500_Upload, new()
        {
            var m = new T();
            // Quantities are sent as positive numbers whatever the record's sign. Example: Count
            // -3 is sent as cnt 3.
            var cnt = Math.Abs(r.Count);
            m.CopyObject(new
            {
                med_list_codg = r.MICode,
                fixmedins_hlist_id = r.DrugId,
                fixmedins_hlist_name = r.DrugName,
                fixmedins_bchno = r.StockDetailId ?? r.Id,
                manu_lotnum = r.BatchNo,
                manu_date = r.ProductionDate,
                expy_end = r.ValidDate,
                spler_name = r.SupplierName,
                rx_flag = "0",
                trdn_flag = "0",
                pric = r.SellPrice,
                finl_trns_pric = uploadType == 3503 || uploadType == 3504 ? r.BuyPrice : r.SellPrice,
                cnt,
                purc_retn_cnt = (decimal?)cnt,
                sel_retn_cnt = cnt,
                inv_chg_type = r.RecordType > 0 ? "101" : "102",
                inv_chg_time = r.AddTime,
                inv_chg_opeter_name = r.Operator,
                purc_retn_stoin_time = (DateTime?)r.AddTime,
                purc_retn_opter_name = r.Operator,
                sel_retn_time = (DateTime?)r.AddTime,
                sel_retn_opter_name = r.Operator,
                memo = r.RecordTypeName,
                RecordId = r.Id,
                RecordType = r.RecordType,
                OpreaterName = r.Operator,
                TraceCode = TraceCode(r),
                Count = (int)cnt,
            });
            // Beyond the centre's fields, the row also carries RecordId and RecordType, which the
            // caller needs to report the status back through SetStatus.
            return m;
        }

        ApiResultList<T> Upload<T>(int uploadType, UploadStock.ArgUploadData arg) where T : IMI3500_Upload, new()
        {
            // Fill runs once per record and may query Sto_OptExec_Detail for each one, so a batch
            // of 100 records can mean up to 100 extra lookups.
            var list = Pending(uploadType, arg).Select(s => Fill<T>(s, uploadType)).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResultList<MI3502_ipt_invinfo_ex> GetUpload3502(UploadStock.ArgUploadData arg) => Upload<MI3502_ipt_invinfo_ex>(3502, arg);
        public ApiResultList<MI3503_ipt_purcinfo_ex> GetUpload3503(UploadStock.ArgUploadData arg) => Upload<MI3503_ipt_purcinfo_ex>(3503, arg);
        public ApiResultList<MI3504_ipt_purcinfo_ex> GetUpload3504(UploadStock.ArgUploadData arg) => Upload<MI3504_ipt_purcinfo_ex>(3504, arg);
        public ApiResultList<MI3505_ipt_selinfo_ex> GetUpload3505(UploadStock.ArgUploadData arg) => Upload<MI3505_ipt_selinfo_ex>(3505, arg);
        public ApiResultList<MI3506_ipt_selinfo_ex> GetUpload3506(UploadStock.ArgUploadData arg) => Upload<MI3506_ipt_selinfo_ex>(3506, arg);

        public ApiResult SetStatus(UploadStock.ArgStatus arg)
        {
            if (!DB.QueryExist<Sto_Record>(s => s.Id == arg.RecordId)) return RetErr("库存记录不存在");
            // Records the result of one send. GetUpload leaves a record out of the pending list
            // once MI_Upload is no longer 0.
            DB.Update(new Sto_Record { Id = arg.RecordId, MI_Upload = arg.Status, MI_UploadTime = DateTime.Now, MI_UploadRemark = arg.StatusRemark });
            return RetOK("设置状态成功");
        }

        public ApiResult SetStatusBat(UploadStock.ArgStatusBat arg)
        {
            // A null argument or a null list updates nothing and reports 0 rows.
            var list = arg?.StatusList ?? new List<UploadStock.ArgStatus>();
            // All status rows are written in one transaction, so a failed update keeps the whole
            // batch from being applied. No existence check is made here, unlike SetStatus.
            return InTrans(() =>
            {
                foreach (var s in list)
                {
                    DB.Update(new Sto_Record { Id = s.RecordId, MI_Upload = s.Status, MI_UploadTime = DateTime.Now, MI_UploadRemark = s.StatusRemark });
                }
                return RetOK($"设置状态成功，共 {list.Count} 条");
            });
        }

        /// <summary>
        /// The stock records of a date range with their upload type and trace codes (Status as the
        /// screen's list: its first digit, 0 all ... the status + 1 otherwise).
        /// </summary>
        public ApiResult<MiniTable> GetRecord(UploadStock.ArgRecord arg)
        {
            var q = DB.CreateQuery<Sto_Record>();
            // An unset EndDate (DateTime.MinValue) lists everything up to tomorrow. EndDate itself
            // is exclusive.
            var end = arg.EndDate == DateTime.MinValue ? DateTime.Now.AddDays(1) : arg.EndDate;
            q.WhereAnd(s => s.AddTime >= arg.StartDate && s.AddTime < end);
            if (arg.StoType > 0) q.WhereAnd(s => s.StoType == arg.StoType);
            if (arg.DeptId.IsNotEmpty()) q.WhereAnd(s => s.DeptId == arg.DeptId);
            if (arg.StoRecordType != 0) q.WhereAnd(s => s.RecordType == arg.StoRecordType);
            // Same screen numbering as the fee list: 0 means all, otherwise MI_Upload equals
            // Status - 1. Example: Status 1 lists records that are not sent.
            if (arg.Status > 0) q.WhereAnd(s => s.MI_Upload == arg.Status - 1);
            // The name matches as a substring; the drug code, MI code and BNo must match exactly.
            if (arg.Search.IsNotEmpty()) q.WhereAnd(s => s.DrugName.Contains(arg.Search) || s.DrugCode == arg.Search || s.MICode == arg.Search || s.BNo == arg.Search);
            q.OrderBy(s => s.AddTime, EvtaVia.ORM.Cores.EmQueryOrder.Desc);
            var res = DB.Query(q);
            int top = arg.TopCount > 0 ? arg.TopCount : 500;
            // The entity list and the table come from the same result. Row i of the table is
            // matched to entity i, so both must be cut to the same top count.
            var rows = res.ToList().Take(top).ToList();
            var table = MiniTable.Create(res.ToDataTable());
            table.Rows = table.Rows.Take(top).ToList();
            table.Columns.Add("UploadType");
            table.Types.Add(typeof(int).FullName);
            table.Columns.Add("TraceCode");
            table.Types.Add(typeof(string).FullName);
            // Adds the upload kind and the trace codes to each row. UploadType is 0 for record
            // types that belong to no upload.
            for (int i = 0; i < rows.Count; i++)
            {
                var row = table.Rows[i].ToList();
                row.Add(UploadTypeOf(rows[i].RecordType));
                row.Add(TraceCode(rows[i]));
                table.Rows[i] = row.ToArray();
            }
            if (arg.TraceCode.IsNotEmpty())
            {
                // TraceCode is the last column added, so this filter runs on the rows already cut
                // to top rather than on the whole date range.
                int col = table.Columns.Count - 1;
                table.Rows = table.Rows.Where(s => (s[col] as string)?.Contains(arg.TraceCode) == true).ToList();
            }
            return RetOK(table);
        }

        /// <summary>
        /// The trace codes of a record, in ExtendData "TraceCodes".
        /// </summary>
        public ApiResult GetTraceCodes(ArgId arg)
        {
            var r = DB.Query<Sto_Record>(s => s.Id == arg.Id).ToEntity();
            if (r == null) return RetErr("库存记录不存在");
            var codes = TraceCode(r);
            if (codes.IsEmpty()) return RetErr("无追溯码信息");
            // Stored codes are comma separated. One code per line goes back in ExtendData
            // "TraceCodes", and the message is empty.
            return RetOK("").SetExtendVal("TraceCodes", codes.Replace(",", "\r\n"));
        }
    }
}
