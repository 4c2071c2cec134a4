using System;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 3279输入参数
    /// </summary>
    public class MI3279_ipt
    {
        /// <summary>
        /// Check request keyed by institution, month and agency.
        /// </summary>
        public string fixmedins_code { get; set; }//String(30)No	定点医药机构编码
        public string setl_mon { get; set; }//	string(6)No结算年月
        public string fix_blng_admdvs { get; set; }//	string(30)No	经办机构
    }
    /// <summary>
    /// 3279输出数据
    /// </summary>
    public class MI3279_opt_data
    {
        /// <summary>
        /// output codes: 01 pre-check passed, 02 pre-check done but check failed, 04 check passed;
        /// read it together with type.
        /// </summary>
        public string output { get; set; }//	01. 预审通过；02. 预审成功，核查未通过；04. 核查通过
        public string infcode { get; set; }//	错误代码
        public string err_msg { get; set; }//	错误信息
        /// <summary>
        /// type: 1 pre-check, 2 check, 3 pre-check of the check.
        /// </summary>
        public string type { get; set; }//	执行类型：1、预审  2、核查  3、预核查
    }
}
