/*
 * Holds one 3268 fund line, a fund code, name and amount for a settlement date and region pair,
 * with the same fund_key field that the 3268 summary row carries.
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
    public class MI3268_ipt_fundList
    {
        public string setl_date { get; set; }
        public string fund_key { get; set; }
        public string fix_blng_admdvs { get; set; }
        public string insu_admdvs { get; set; }
        public string fund_code { get; set; }
        public string fund_name { get; set; }
        public decimal fund_amt { get; set; }
        public string memo { get; set; }

        /// <summary>
        /// Uses the same exact yyyyMMdd parse as the summary row, so invalid text throws.
        /// </summary>
        public DateTime D_setl_date { get { return DateTime.ParseExact(setl_date, "yyyyMMdd", CultureInfo.InvariantCulture); } }

    }
}
