/*
 * Declares the 7006 envelope, an access_token with one row, and an empty output class. The row
 * uses drug_code, drug_genname and dosform columns with hosp_retn_mgt_detl, retn_cnt, retn_time
 * and prov_plaf_retn_det_id.
 */
using System;

namespace His.Com.MI.Model
{
    public class MI_ELS7006_ipt
    {
        public string access_token { get; set; }

        public MI_ELS7006_ipt_data data { get; set; }
    }

    public class MI_ELS7006_ipt_data
    {
        public string hosp_retn_mgt_detl { get; set; }

        public string drug_code { get; set; }

        public string prov_plaf_prod_code { get; set; }

        public string drug_genname { get; set; }

        public string dosform { get; set; }

        public string spec { get; set; }

        /// <summary>
        /// This is int here but string in MI_ELS7003_ipt_data, so a text value such as "10" from
        /// there must be parsed first.
        /// </summary>
        public int convrat { get; set; }

        public string pacunt { get; set; }

        public string prodentp_name { get; set; }

        public string prodentp_code { get; set; }

        public string delventp_name { get; set; }

        public string delventp_code { get; set; }

        public decimal purc_pric { get; set; }

        public decimal retn_cnt { get; set; }

        public DateTime retn_time { get; set; }

        public string stroom_name { get; set; }

        public string prov_plaf_retn_det_id { get; set; }
    }

    public class MI_ELS7006_opt
    {
    }
}
