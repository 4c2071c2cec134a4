/*
 * Declares the 7007 envelope and row plus an empty output class. The row pairs the mcs_code,
 * prod_name, mol, unt and regcert columns of MI_ELS7004_ipt_data with the retn fields of
 * MI_ELS7006_ipt_data.
 */
using System;

namespace His.Com.MI.Model
{
    public class MI_ELS7007_ipt
    {
        public string access_token { get; set; }

        /// <summary>
        /// Single row, null until assigned.
        /// </summary>
        public MI_ELS7007_ipt_data data { get; set; }
    }

    public class MI_ELS7007_ipt_data
    {
        public string hosp_retn_mgt_detl { get; set; }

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

        public decimal retn_cnt { get; set; }

        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime retn_time { get; set; }

        public string stroom_name { get; set; }

        public string prov_plaf_retn_det_id { get; set; }
    }

    public class MI_ELS7007_opt
    {
    }
}
