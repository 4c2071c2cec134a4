using System.Collections.Generic;

using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM;
using EvtaVia.Tools;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 3275输入参数
    /// </summary>
    public class MI3275_ipt
    {
        /// <summary>
        /// The whole 3275 request is the list of declaration entries.
        /// </summary>
        public List<MI3275_ipt_setlDclaList> setlDclaList { get; set; }
    }
    /// <summary>
    /// 3275输入参数申报基金List
    /// </summary>
    public class MI3275_ipt_fundList
    {
        //string(10)No	费用申报日期
        public string dcla_cal { get; set; }//费用申报日期
        //string(10)No	结算年月
        public string setlym { get; set; }
        //string(30)No	经办机构
        public string fix_blng_admdvs { get; set; }
        //string(30)No	统筹区
        public string insu_admdvs { get; set; }
        //string(30)No	费用类型代码
        public string fund_code { get; set; }
        //string(90)No	费用类型名称
        public string fund_name { get; set; }
        //number(16,2)No	费用金额
        public decimal fund_amt { get; set; }
        //string(200)Yes	备注
        public string memo { get; set; }
    }
    /// <summary>
    /// 链接信息
    /// </summary>
    public class MI3275_opt_result
    {
        /// <summary>
        /// Batch number returned by the upload; 3276 takes it back as input.
        /// </summary>
        public string upld_btch_no { get; set; }
    }
}
