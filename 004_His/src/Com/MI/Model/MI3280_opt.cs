using System;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 3280输入参数
    /// </summary>
    public class MI3280_ipt
    {
        /// <summary>
        /// Same request fields as 3279.
        /// </summary>
        public string fixmedins_code { get; set; }//String(30)No	定点医药机构编码
        public string setl_mon { get; set; }//string(6)No结算年月
        public string fix_blng_admdvs { get; set; }//string(30)No	经办机构
    }
    /// <summary>
    /// 3280输出数据
    /// </summary>
    public class MI3280_opt
    {
        /// <summary>
        /// Same output and type codes as 3279, so the same reading code can serve both.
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
