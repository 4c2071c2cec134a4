/*
 * Builds the reconciliation data sent to and read back from the insurance centre out of one SQL
 * text, SettleRows. That text unions outpatient settlements, inpatient settlements and inpatient
 * refunds into a single row shape. Settles runs it for a day range and maps the rows onto small
 * private Row classes. The daily files, the monthly clearing totals and the 3262 check then group
 * or project those rows in memory; the ledger total instead wraps the same SQL as a subquery and
 * groups in the database. Cancelled rows never appear, and refunds come in with negative amounts,
 * so every sum nets them out. The only writes are the daily result lines and the clearing records
 * with their cancel mark.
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
    /// The settlements the centre answered, outpatient and inpatient (refunds as rows of negative
    /// amounts), as the statements read them.
    /// </summary>
    public class MIStmtBLLBase : MIBLLBase
    {
        /// <summary>
        /// One row per settlement (and refund) not cancelled, set between the dates (end
        /// inclusive).
        /// </summary>
        protected const string SettleRows =
            "SELECT s.psn_no, s.psn_name, s.mdtrt_id, s.setl_id, s.medins_setl_id, s.clr_optins, s.clr_type, s.clr_way, s.insutype, s.psn_type, s.med_type, s.insuplc_admdvs, " +
            "s.medfee_sumamt, s.fund_pay_sumamt, s.acct_pay, s.psn_cash_pay, s.inscp_scp_amt, s.hifp_pay, CASE WHEN s.medfee_sumamt < 0 THEN '1' ELSE '0' END AS refd_setl_flag, IFNULL(s.setl_time, s.AddTime) AS setl_time, 1 AS RegType " +
            "FROM MI_Settle s WHERE NOT s.IsCancel AND IFNULL(s.setl_time, s.AddTime) >= {0} AND IFNULL(s.setl_time, s.AddTime) < {1} " +
            "UNION ALL SELECT s.psn_no, s.psn_name, s.mdtrt_id, s.setl_id, s.medins_setl_id, s.clr_optins, s.clr_type, s.clr_way, s.insutype, s.psn_type, s.med_type, s.insuplc_admdvs, " +
            "s.medfee_sumamt, s.fund_pay_sumamt, s.acct_pay, s.psn_cash_pay, s.inscp_scp_amt, s.hifp_pay, '0', IFNULL(s.setl_time, s.AddTime), 2 " +
            "FROM MI_Ipt_Settle s WHERE NOT s.IsCancel AND IFNULL(s.setl_time, s.AddTime) >= {0} AND IFNULL(s.setl_time, s.AddTime) < {1} " +
            "UNION ALL SELECT s.psn_no, s.psn_name, b.mdtrt_id, b.setl_id, b.medins_setl_id, b.clr_optins, s.clr_type, s.clr_way, s.insutype, s.psn_type, s.med_type, s.insuplc_admdvs, " +
            "b.medfee_sumamt, b.fund_pay_sumamt, b.acct_pay, b.psn_cash_pay, b.inscp_scp_amt, b.hifp_pay, '1', b.setl_time, 2 " +
            "FROM MI_Ipt_SettleBack b JOIN MI_Ipt_Settle s ON s.Id = b.SrcSettleId WHERE NOT b.IsCancel AND b.setl_time >= {0} AND b.setl_time < {1}";

        /// <summary>
        /// In SettleRows, {0} is the inclusive start and {1} the exclusive end. Outpatient rows
        /// flag a refund by the sign of medfee_sumamt. Inpatient refund rows borrow person and type
        /// columns from their source settlement through SrcSettleId. Settlement time falls back to
        /// AddTime when setl_time is null, except on refund rows, which match only with a
        /// setl_time.
        /// </summary>
        protected List<T> Settles<T>(DateTime start, DateTime end) where T : new()
        {
            // Start is cut to midnight and end passed through DayEnd, the same bounds the record
            // lists use; rows are mapped onto T, so each Row class carries only the columns its
            // caller reads.
            return DB.Query(SettleRows, start.Date, DayEnd(end)).ToList<T>();
        }
    }

    /// <summary>
    /// 日对账 (3211/3212, 3202): the detail lines sent to the centre and the result lines it
    /// answered (MI_StmtDayFile).
    /// </summary>
    public class StmtDayBLL : MIStmtBLLBase
    {
        class Row
        {
            public string psn_no { get; set; }
            public string mdtrt_id { get; set; }
            public string setl_id { get; set; }
            public string medins_setl_id { get; set; }
            public string clr_optins { get; set; }
            public decimal medfee_sumamt { get; set; }
            public decimal fund_pay_sumamt { get; set; }
            public decimal acct_pay { get; set; }
            public string refd_setl_flag { get; set; }
        }

        public ApiResultList<MI3211_ipt_file> GetFileData(StmtDay.ArgFileData arg)
        {
            // The 3211 file names a settlement by medins_setl_id, and refunds appear as separate
            // rows with negative amounts.
            var list = Settles<Row>(arg.StartDate, arg.EndDate).Select(s => new MI3211_ipt_file
            {
                psn_no = s.psn_no,
                medinsSetlId = s.medins_setl_id,
                medfee_sumamt = s.medfee_sumamt,
                fund_pay_sumamt = s.fund_pay_sumamt,
                acct_pay = s.acct_pay,
            }).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResultList<MI3202_ipt_file> GetFileData_3202(StmtDay.ArgFileData arg)
        {
            // The 3202 file keys by setl_id and mdtrt_id instead and carries refd_setl_flag, '1'
            // on refund rows and '0' otherwise.
            var list = Settles<Row>(arg.StartDate, arg.EndDate).Select(s => new MI3202_ipt_file
            {
                setl_id = s.setl_id,
                mdtrt_id = s.mdtrt_id,
                psn_no = s.psn_no,
                medfee_sumamt = s.medfee_sumamt,
                fund_pay_sumamt = s.fund_pay_sumamt,
                acct_pay = s.acct_pay,
                refd_setl_flag = s.refd_setl_flag,
                clr_optins = s.clr_optins,
            }).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// Keeps the result lines of a task, replacing those of the same task and file type.
        /// </summary>
        public ApiResult SaveFileResult(List<MI_StmtDayFile> data)
        {
            // A null list counts as empty: nothing is deleted and the message reports 0 rows.
            data = data ?? new List<MI_StmtDayFile>();
            return InTrans(() =>
            {
                // Deletes go by each distinct TaskKey and FileType pair in the input, so other
                // types of the same task survive; rows of task A with types 1, 1 and 2 trigger two
                // deletes, A/1 and A/2.
                foreach (var key in data.Select(s => new { s.TaskKey, s.FileType }).Distinct())
                {
                    DB.Delete<MI_StmtDayFile>(s => s.TaskKey == key.TaskKey && s.FileType == key.FileType);
                }
                var now = DateTime.Now;
                foreach (var m in data)
                {
                    var row = new MI_StmtDayFile();
                    // Id, HosId and AddTime are not copied; HosId becomes the current hospital and
                    // AddTime one timestamp shared by the whole batch.
                    row.CopyObject(m, new[] { "Id", "HosId", "AddTime" });
                    row.HosId = CurrHosId;
                    row.AddTime = now;
                    DB.Insert(row);
                }
                return RetOK($"保存成功，共 {data.Count} 条");
            });
        }

        /// <summary>
        /// The result lines of a task (FileType 0 all), with the person's name of the settlement.
        /// </summary>
        public ApiResult<MiniTable> GetResultData(StmtDay.ArgResultData arg)
        {
            // An empty search becomes null, which switches off the {2} condition; otherwise it is
            // wrapped in % for a substring LIKE on person number and settlement id.
            var search = arg.SearchVal.IsEmpty() ? null : "%" + arg.SearchVal + "%";
            // A null or empty TaskKey and a FileType of 0 each disable their filter; the name
            // comes from whichever settlement table holds that medins_setl_id, outpatient first,
            // and types outside 1 to 3 leave 说明 null.
            return RetOK(Table("SELECT f.FileType AS 类型, CASE f.FileType WHEN 1 THEN '中心与HIS金额不符' WHEN 2 THEN '中心有HIS无' WHEN 3 THEN '中心无HIS有' END AS 说明, " +
                "f.psn_no AS 人员编号, IFNULL(s.psn_name, i.psn_name) AS 姓名, f.medinsSetlId AS 结算ID, f.medfee_sumamt_yb AS 中心医疗费, f.fund_pay_sumamt_yb AS 中心基金, f.acct_pay_yb AS 中心账户, " +
                "f.medfee_sumamt_his AS HIS医疗费, f.fund_pay_sumamt_his AS HIS基金, f.acct_pay_his AS HIS账户, f.TaskKey AS 任务 " +
                "FROM MI_StmtDayFile f LEFT JOIN MI_Settle s ON s.medins_setl_id = f.medinsSetlId LEFT JOIN MI_Ipt_Settle i ON i.medins_setl_id = f.medinsSetlId " +
                "WHERE ({0} IS NULL OR {0} = '' OR f.TaskKey = {0}) AND ({1} = 0 OR f.FileType = {1}) AND ({2} IS NULL OR f.psn_no LIKE {2} OR f.medinsSetlId LIKE {2}) ORDER BY f.FileType, f.Id",
                arg.TaskKey, arg.FileType, search));
        }
    }

    /// <summary>
    /// 清算申请：the month's clearing totals, and those kept (MI_StmtClr).
    /// </summary>
    public class StmtClrBLL : MIStmtBLLBase
    {
        class Row
        {
            public string psn_no { get; set; }
            public string clr_type { get; set; }
            public string clr_way { get; set; }
            public decimal medfee_sumamt { get; set; }
            public decimal fund_pay_sumamt { get; set; }
            public decimal acct_pay { get; set; }
            public decimal psn_cash_pay { get; set; }
        }

        /// <summary>
        /// SearchType 1: the kept clearings of the month; else the month's settlements totalled by
        /// clearing type and way (not kept).
        /// </summary>
        public ApiResultList<MI_StmtClr> GetClrData(StmtClr.ArgSearch arg)
        {
            List<MI_StmtClr> list;
            // SearchType 1 reads what SaveData stored, cancelled ones left out; any other value
            // computes totals afresh.
            if (arg.SearchType == 1)
            {
                list = DB.Query<MI_StmtClr>(s => s.setlym == arg.SetlYM && !s.IsCancel).ToList();
            }
            else
            {
                // ParseExact throws on a SetlYM not in yyyyMM form, where Get3262Data answers with
                // an error instead; begin is the first day of the month and end its last day,
                // which Settles widens with DayEnd.
                var begin = DateTime.ParseExact(arg.SetlYM, "yyyyMM", null);
                var end = begin.AddMonths(1).AddDays(-1);
                // Refunds are negative rows, so they net the sums yet still count in psntime:
                // settlements of 100 and 50 and a refund of -50 in one group give psntime 3 and
                // medfee_sumamt 100, the same total also going into med_sumfee.
                list = Settles<Row>(begin, end).GroupBy(s => new { s.clr_type, s.clr_way }).Select(g => new MI_StmtClr
                {
                    clr_type = g.Key.clr_type,
                    clr_way = g.Key.clr_way,
                    setlym = arg.SetlYM,
                    psntime = g.Count(),
                    medfee_sumamt = g.Sum(s => s.medfee_sumamt),
                    med_sumfee = g.Sum(s => s.medfee_sumamt),
                    fund_appy_sum = g.Sum(s => s.fund_pay_sumamt),
                    cash_payamt = g.Sum(s => s.psn_cash_pay),
                    acct_pay = g.Sum(s => s.acct_pay),
                    begndate = begin,
                    enddate = end,
                }).ToList();
            }
            return RetOK(list, list.Count);
        }

        public ApiResult SaveData(MI_StmtClr model)
        {
            // Only the month is required; the other fields are taken as sent.
            if (model == null || model.setlym.IsEmpty()) return RetErr("清算年月不能为空");
            var m = new MI_StmtClr();
            // Only AddColumns are copied; Id is then cleared and IsCancel reset, so a model read
            // back from a list is inserted as a new, live record.
            m.CopyObject(model, AddColumns);
            m.Id = null;
            m.IsCancel = false;
            DB.Insert(Stamp(m));
            // The Id set on insert is returned as the extended value "Id".
            return RetOK("保存成功").SetExtendVal("Id", m.Id);
        }

        public ApiResult SetCancel(ArgId arg)
        {
            // The record is only marked cancelled, and GetClrData with SearchType 1 then leaves it
            // out.
            if (!DB.QueryExist<MI_StmtClr>(s => s.Id == arg.Id)) return RetErr("清算记录不存在");
            DB.Update(new MI_StmtClr { Id = arg.Id, IsCancel = true, CancelTime = DateTime.Now });
            return RetOK("撤销成功");
        }
    }

    /// <summary>
    /// 对总账：the settlements of a date range totalled by insurance type and clearing type.
    /// </summary>
    public class StmtTotalBLL : MIStmtBLLBase
    {
        public ApiResult<MiniTable> GetStmtData(StmtTotal.ArgSearch arg)
        {
            // SettleRows runs as a subquery so grouping happens in the database, the two dates
            // filling the {0} and {1} it repeats; any RegType other than 1, both inpatient
            // settlements and inpatient refunds, shows as 住院.
            return RetOK(Table("SELECT t.insutype AS 险种, t.clr_type AS 清算类别, CASE t.RegType WHEN 1 THEN '门诊' ELSE '住院' END AS 类别, COUNT(*) AS 结算笔数, " +
                "SUM(t.medfee_sumamt) AS 医疗费总额, SUM(t.fund_pay_sumamt) AS 基金支付, SUM(t.acct_pay) AS 个人账户, SUM(t.psn_cash_pay) AS 个人现金 " +
                "FROM (" + SettleRows + ") t GROUP BY t.insutype, t.clr_type, t.RegType ORDER BY t.insutype, t.clr_type, t.RegType", arg.StartDate.Date, DayEnd(arg.EndDate)));
        }
    }

    /// <summary>
    /// 月度对账 (3262)：the month's settlements totalled by insurance type, person type, medical
    /// type and insured area, with their fund amounts.
    /// </summary>
    public class SettleCheckBLL : MIStmtBLLBase
    {
        class Row
        {
            public string psn_no { get; set; }
            public string insutype { get; set; }
            public string psn_type { get; set; }
            public string med_type { get; set; }
            public string insuplc_admdvs { get; set; }
            public decimal medfee_sumamt { get; set; }
            public decimal inscp_scp_amt { get; set; }
            public decimal fund_pay_sumamt { get; set; }
            public decimal hifp_pay { get; set; }
            public decimal acct_pay { get; set; }
        }

        public ApiResult<SettleCheck.Ret3262> Get3262Data(SettleCheck.Arg3262 arg)
        {
            // A missing or malformed month gives an error result rather than an exception; on
            // success begin is the first day of that month.
            if (arg.SetlYM.IsEmpty() || !DateTime.TryParseExact(arg.SetlYM, "yyyyMM", null, System.Globalization.DateTimeStyles.None, out var begin))
                return RetErr<SettleCheck.Ret3262>("结算年月格式错误（yyyyMM）");
            // Facility code and name come from the insurance configuration, and its one area code
            // fills fix_blng_admdvs on every line.
            var conf = MIConfig();
            var admvs = conf.GetValue("mdtrtarea_admvs");
            var data = new MI3262_ipt
            {
                fixmedins_code = conf.GetValue("fixmedins_code"),
                fixmedins_name = conf.GetValue("fixmedins_name"),
                setl_mon = arg.SetlYM,
                fix_fill_date = DateTime.Now,
                stmt_loc = "1",
                upld_btch = arg.SetlBatch,
                fixMonRecDetailFileInList = new List<MI3262_ipt_fixMonRecDetailFileInList>(),
                fundList = new List<MI3262_ipt_fundList>(),
            };
            // key numbers the groups from 1, and each group's fund_key ties its detail line to its
            // two fund lines.
            int key = 1;
            // One group per insurance type, person type, medical type and insured area; psn_time
            // counts rows and psn_cnt distinct persons, so rows for persons A, A and B give 3 and
            // 2.
            foreach (var g in Settles<Row>(begin, begin.AddMonths(1).AddDays(-1)).GroupBy(s => new { s.insutype, s.psn_type, s.med_type, s.insuplc_admdvs }))
            {
                var fundKey = $"{key++}";
                data.fixMonRecDetailFileInList.Add(new MI3262_ipt_fixMonRecDetailFileInList
                {
                    insutype = g.Key.insutype,
                    psn_type = g.Key.psn_type,
                    med_type = g.Key.med_type,
                    fix_blng_admdvs = admvs,
                    insu_admdvs = g.Key.insuplc_admdvs,
                    psn_time = g.Count(),
                    psn_cnt = g.Select(s => s.psn_no).Distinct().Count(),
                    medfee_sumamt = g.Sum(s => s.medfee_sumamt),
                    inscp_amt = g.Sum(s => s.inscp_scp_amt),
                    fund_pay_sumamt = g.Sum(s => s.fund_pay_sumamt),
                    fund_key = fundKey,
                });
                // Every group gets exactly two fund lines, one summing hifp_pay and one summing
                // acct_pay, under the codes and names written here.
                data.fundList.Add(new MI3262_ipt_fundList { fund_key = fundKey, fix_blng_admdvs = admvs, insu_admdvs = g.Key.insuplc_admdvs, fund_code = "310100", fund_name = "基本医疗保险统筹基金", fund_amt = g.Sum(s => s.hifp_pay) });
                data.fundList.Add(new MI3262_ipt_fundList { fund_key = fundKey, fix_blng_admdvs = admvs, insu_admdvs = g.Key.insuplc_admdvs, fund_code = "310200", fund_name = "个人账户", fund_amt = g.Sum(s => s.acct_pay) });
            }
            return RetOK(new SettleCheck.Ret3262 { data3262 = data });
        }
    }
}
