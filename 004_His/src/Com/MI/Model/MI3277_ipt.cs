using System;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 3277输入参数
    /// </summary>
    public class MI3277_ipt
    {
        /// <summary>
        /// Query for the month's fund declaration by institution and settlement month.
        /// </summary>
        public string fixmedins_code { get; set; }//string(30)No定点医药机构编码
        public string fixmedins_name { get; set; }//string(90)No定点医药机构名称
        public string setl_mon { get; set; }//string(6)No结算年月
    }
    /// <summary>
    /// 3277输出数据
    /// </summary>
    public class MI3277_opt_data
    {
        /// <summary>
        /// One declared fee line per agency, region, fee type and settlement scheme.
        /// </summary>
        public string fix_blng_admdvs { get; set; }//	String(30)No	经办机构
        public string insu_admdvs { get; set; }//	String(30)No	统筹区
        public string setl_fee_type { get; set; }//	String(4)No	结算费用类型
        public string setl_schn { get; set; }//	String(4)No	结算方案
        public string setl_mon { get; set; }//	String(6)No	结算年月
        public string fund_code { get; set; }//	String(30)No	费用类型代码
        public string fund_name { get; set; }//	String(90)No	费用类型名称
        /// <summary>
        /// Two-decimal amount; zero when the reply leaves it out.
        /// </summary>
        public decimal fund_amt { get; set; }//	Number(16,2)No	费用金额
        public string memo { get; set; }//	String(200)Yes	备注
    }
}
