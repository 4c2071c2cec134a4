/*
 * Defines the 3269 result as a list of flat rows, each repeating the institution, date, categories
 * and totals beside one fund's code, name and amount.
 */
using System.Collections.Generic;

namespace His.Com.MI.Model
{
    /// <summary>
    /// Derives from List and adds no members, so it is filled, walked and serialized as a plain
    /// array of rows.
    /// </summary>
    public class MI3269_opt : List<MI3269_opt_data>
    {

    }
    /// <summary>
    /// 3269输出数据
    /// </summary>
    public class MI3269_opt_data
    {
        public string solidify_id { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string fix_blng_admdvs { get; set; }
        public string setl_date { get; set; }
        public string setl_mon { get; set; }
        public string insutype { get; set; }
        public string psn_type { get; set; }
        public string med_type { get; set; }
        public string insu_admdvs { get; set; }
        public decimal psn_time { get; set; }
        public decimal psn_cnt { get; set; }
        public decimal medfee_sumamt { get; set; }
        public decimal inscp_amt { get; set; }
        public decimal fund_pay_sumamt { get; set; }
        public string fund_code { get; set; }
        public string fund_name { get; set; }
        public decimal fund_amt { get; set; }
    }
}
