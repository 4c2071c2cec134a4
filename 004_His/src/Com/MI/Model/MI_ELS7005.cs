/*
 * Declares the 7005 envelope and its row, plus an empty output class. The row has the same fields
 * as MI_ELS7004_ipt_data, with stoout_cnt and stoout_time in place of the stoin pair.
 */
using System;

namespace His.Com.MI.Model
{
    /// <summary>
    /// The data property is typed as MI_ELS7005_ipt_data, so the stoout
    /// fields of the class below are sent through this envelope.
    /// </summary>
    public class MI_ELS7005_ipt
    {
        public string access_token { get; set; }

        public MI_ELS7005_ipt_data data { get; set; }
    }

    public class MI_ELS7005_ipt_data
    {
        public string hosp_purc_mgt_detl { get; set; }

        public string mcs_code { get; set; }

        public string prov_plaf_prod_code { get; set; }

        public string prod_name { get; set; }

        public string spec { get; set; }

        public string mol { get; set; }

        public string unt { get; set; }

        public string regcert { get; set; }

        public string prodentp_name { get; set; }

        public string prodentp_code { get; set; }

        public string delventp_name { get; set; }

        public string delventp_code { get; set; }

        public decimal purc_pric { get; set; }

        /// <summary>
        /// Decimal here, as is purc_pric, while MI_ELS7003_ipt_data keeps the same names as
        /// strings, so copying from it needs decimal parsing.
        /// </summary>
        public decimal stoout_cnt { get; set; }

        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue, not null.
        /// </summary>
        public DateTime stoout_time { get; set; }

        public string stroom_name { get; set; }

        public string prov_plaf_prod_id { get; set; }

        public string er_flag { get; set; }

        public string prov_plaf_purc_ord_det_id { get; set; }
    }

    public class MI_ELS7005_opt
    {
    }
}
