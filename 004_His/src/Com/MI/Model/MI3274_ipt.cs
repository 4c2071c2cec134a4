/*
 * Defines the 3274 request and its three-way result. Like 3272, the request carries the
 * institution, region, month and operator details, and it adds a map of statement fail dates and a
 * list of file entries. The response sorts settlement records into equal, more and less lists.
 * Each row is keyed by settlement, visit and person ids and holds its totals and a result code.
 */
using System;
using System.Collections.Generic;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 3274输入参数
    /// </summary>
    public class MI3274_ipt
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
        /// <summary>
        /// Keys and values are both strings, so the date text format is whatever the caller and the
        /// service agree on.
        /// </summary>
        public Dictionary<string, string> stmtFailDate { get; set; } 
        public List<MI3274_ipt_fileInDTOList> fileInDTOList { get; set; }
    }
    /// <summary>
    /// 3274输出数据
    /// </summary>
    public class MI3274_opt
    {
        /// <summary>
        /// The three lists share most fields, but only the more list carries inscp_amt, so code
        /// that walks all three cannot treat them as one type.
        /// </summary>
        public List<MI3274_opt_compareEqualList> compareEqualList { get; set; }
        public List<MI3274_opt_compareMoreList> compareMoreList { get; set; }
        public List<MI3274_opt_compareLessList> compareLessList { get; set; }
    }
    public class MI3274_opt_compareEqualList
    {
        public string setl_id { get; set; } //string(30)No结算ID
        public string mdtrt_id { get; set; } //string(30)No就诊ID
        public string psn_no { get; set; } //string(30)No人员编号
        /// <summary>
        /// Is declared as a string although its note gives a date type, so the text passes through
        /// unparsed.
        /// </summary>
        public string setl_date { get; set; } //date(10)Yes结算日期
        public string fix_blng_admdvs { get; set; } //string(30)No所属机构
        public string insutype { get; set; } //string(6)No险种类型
        public string psn_type { get; set; } //string(4)Yes人员类别
        public string med_type { get; set; } //string(6)No医疗类别
        public decimal medfee_sumamt { get; set; } //number(16,2)Yes医疗费总额
        public decimal fund_pay_sumamt { get; set; } //number(16,2)Yes基金支付总额
        /// <summary>
        /// Its note marks this as a refund settlement flag, and it is kept as a raw string code.
        /// </summary>
        public string refd_setl_flag { get; set; } //string(6)Yes退费结算标志
        public string memo { get; set; } //string(90)Yes备注
        public string stmt_rslt { get; set; } //string(6)No对账结果
    }
    public class MI3274_opt_compareMoreList
    {
        public string setl_id { get; set; } //string(30)No结算ID
        public string mdtrt_id { get; set; } //string(30)No就诊ID
        public string psn_no { get; set; } //string(30)No人员编号
        public string setl_date { get; set; } //date(10)Yes结算日期
        public string fix_blng_admdvs { get; set; } //string(30)No所属机构
        public string insutype { get; set; } //string(6)No险种类型
        public string psn_type { get; set; } //string(4)Yes人员类别
        public string med_type { get; set; } //string(6)No医疗类别
        public decimal medfee_sumamt { get; set; } //number(16,2)Yes医疗费总额
        public decimal fund_pay_sumamt { get; set; } //number(16,2)Yes基金支付总额
        /// <summary>
        /// Only this row type has this field; the equal and less rows do not.
        /// </summary>
        public decimal inscp_amt { get; set; } //number(16,2)Yes保险范围内金额
        public string refd_setl_flag { get; set; } //string(6)Yes退费结算标志
        public string memo { get; set; } //string(90)Yes备注
        public string stmt_rslt { get; set; } //string(6)No对账结果
    }
    /// <summary>
    /// Has the same fields as the equal row type but is declared separately, so each list has its
    /// own element type.
    /// </summary>
    public class MI3274_opt_compareLessList
    {
        public string setl_id { get; set; } //string(30)No结算ID
        public string mdtrt_id { get; set; } //string(30)No就诊ID
        public string psn_no { get; set; } //string(30)No人员编号
        public string setl_date { get; set; } //date(10)Yes结算日期
        public string fix_blng_admdvs { get; set; } //string(30)No所属机构
        public string insutype { get; set; } //string(6)No险种类型
        public string psn_type { get; set; } //string(4)Yes人员类别
        public string med_type { get; set; } //string(6)No医疗类别
        public decimal medfee_sumamt { get; set; } //number(16,2)Yes医疗费总额
        public decimal fund_pay_sumamt { get; set; } //number(16,2)Yes基金支付总额
        public string refd_setl_flag { get; set; } //string(6)Yes退费结算标志
        public string memo { get; set; } //string(90)Yes备注
        public string stmt_rslt { get; set; } //string(6)No对账结果
    }
}
