/*
 * Defines the 3272 request, which names an institution, its belonging region, the month and the
 * operator. It also defines the response, which holds the statement header and period plus
 * per-date detail rows that set the institution amount beside the center amount and their
 * difference.
 */
using System;
using System.Collections.Generic;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 3272输入参数
    /// </summary>
    public class MI3272_ipt
    {
        public string fixmedins_code { get; set; }//string(30)No定点医药机构编码
        public string fixmedins_name { get; set; }//string(90)No定点医药机构名称
        public string fix_blng_admdvs { get; set; }//string(30)No所属机构编码
        public string setl_mon { get; set; }//string(6)No结算年月
        public string fix_fill_dept { get; set; }//string(90)No经办部门
        public string fix_fill_psn_id { get; set; }//string(30)No经办人ID
        public string fix_fill_psn { get; set; }//string(90)No经办人
        public DateTime fix_fill_date { get; set; }//date(10)No经办日期
        public string stmt_loc { get; set; }//string(3)No对账地（同systemcode）
    }
    /// <summary>
    /// 3272输出数据
    /// </summary>
    public class MI3272_opt
    {
        public string clr_optins { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string fix_blng_admdvs { get; set; }
        public string setl_mon { get; set; }
        /// <summary>
        /// Keeps the statement begin and end dates as strings, so callers parse them in whatever
        /// format the service returns.
        /// </summary>
        public string stmt_begndate { get; set; }
        public string stmt_enddate { get; set; }
        public string stmt_status { get; set; }
        public string memo { get; set; }
        /// <summary>
        /// Each detail row holds fix_amt, hicent_amt and stmt_diff_amt for one combination of date,
        /// region and categories, with stmt_rslt as its result code.
        /// </summary>
        public List<MI3272_opt_totlLastStmtRsltDetailList> totlLastStmtRsltDetailList { get; set; }
    }
    public class MI3272_opt_totlLastStmtRsltDetailList
    {
        public string setl_date { get; set; }
        public string fix_blng_admdvs { get; set; }
        public string insutype { get; set; }
        public string psn_type { get; set; }
        public string med_type { get; set; }
        public decimal insu_admdvs { get; set; }
        public string hifp_type { get; set; }
        public decimal fix_amt { get; set; }
        public decimal hicent_amt { get; set; }
        public decimal stmt_diff_amt { get; set; }
        public string stmt_rslt { get; set; }
        public string stmt_loc { get; set; }
    }
}
