/*
 * Defines the 3273 request, which needs only institution, month and location, and a response whose
 * shape matches the 3272 response field for field.
 */
using System.Collections.Generic;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 3273输入参数
    /// </summary>
    public class MI3273_ipt
    {
        public string fixmedins_code { get; set; }//string(30)No定点医药机构编码
        public string fixmedins_name { get; set; }//string(90)No定点医药机构名称
        public string setl_mon { get; set; }//string(6)No结算年月
        /// <summary>
        /// Unlike 3272, this request sends no belonging region, operator or fill date.
        /// </summary>
        public string stmt_loc { get; set; }//string(3)No对账地（同systemcode）
    }
    /// <summary>
    /// 3273输出数据
    /// </summary>
    public class MI3273_opt
    {
        public string clr_optins { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string fix_blng_admdvs { get; set; }
        public string setl_mon { get; set; }
        /// <summary>
        /// Keeps the statement period bounds as strings, as in 3272.
        /// </summary>
        public string stmt_begndate { get; set; }
        public string stmt_enddate { get; set; }
        public string stmt_status { get; set; }
        public string memo { get; set; }
        /// <summary>
        /// Uses a separate detail class with the same fields as its 3272 counterpart, so moving
        /// rows between the two means copying them member by member.
        /// </summary>
        public List<MI3273_opt_totlLastStmtRsltDetailList> totlLastStmtRsltDetailList { get; set; }
    }
    public class MI3273_opt_totlLastStmtRsltDetailList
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
