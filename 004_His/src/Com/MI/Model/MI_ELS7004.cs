/*
 * Declares the 7004 request envelope, an access_token with one MI_ELS7004_ipt_data row, and an
 * empty output class. The row carries decimal purc_pric and stoin_cnt and a DateTime stoin_time
 * among string fields.
 */
using System;

namespace His.Com.MI.Model
{
    public class MI_ELS7004_ipt
    { 
        public string access_token { get; set; }

        /// <summary>
        /// One row per envelope; it stays null if never assigned.
        /// </summary>
        public MI_ELS7004_ipt_data data { get; set; }
    }

    public class MI_ELS7004_ipt_data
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

        /// <summary>
        /// Decimal keeps base-ten amounts exact: 0.10 plus 0.20 is exactly 0.30.
        /// </summary>
        public decimal purc_pric { get; set; }

        public decimal stoin_cnt { get; set; }

        public DateTime stoin_time { get; set; }

        public string stroom_name { get; set; }

        public string prov_plaf_prod_id { get; set; }

        public string er_flag { get; set; }

        public string prov_plaf_purc_ord_det_id { get; set; }
    }

    public class MI_ELS7004_opt
    {
    }
}
