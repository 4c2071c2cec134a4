/*
 * Holds one 3268 input row that sums settlements for a date, insurance type, person type, medical
 * type and pair of regions, with its amount totals and fund key, plus a parsed view of the date
 * string.
 */
using System;

using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM;
using EvtaVia.Tools;
using System.Globalization;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 3268输入参数
    /// </summary>
    public class MI3268_ipt_fixDateRecDetailFileInList
    {
        public string setl_date { get; set; }
        public string insutype { get; set; }
        public string psn_type { get; set; }
        public string med_type { get; set; }
        public string fix_blng_admdvs { get; set; }
        public string insu_admdvs { get; set; }
        public decimal psn_time { get; set; }
        public decimal psn_cnt { get; set; }
        public decimal medfee_sumamt { get; set; }
        public decimal inscp_amt { get; set; }
        public decimal fund_pay_sumamt { get; set; }
        public string fund_key { get; set; }

        /// <summary>
        /// Parses setl_date on every read with the exact yyyyMMdd pattern, so a null or differently
        /// formatted value throws instead of returning a date.
        /// </summary>
        public DateTime D_setl_date { get { return DateTime.ParseExact(setl_date, "yyyyMMdd", CultureInfo.InvariantCulture); } }

    }
}
