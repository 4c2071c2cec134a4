/*
 * Declares MI_ELS7003_ipt_data, a flat row of string fields with one DateTime, and an empty
 * MI_ELS7003_opt.
 */
using System;

namespace His.Com.MI.Model
{
    public class MI_ELS7003_ipt_data
    {
        public string hosp_purc_mgt_detl { get; set; }

        public string drug_code { get; set; }

        public string prov_plaf_prod_code { get; set; }

        public string drug_genname { get; set; }

        public string dosform { get; set; }

        public string spec { get; set; }

        /// <summary>
        /// convrat, purc_pric and stoout_cnt are strings here, while MI_ELS7005_ipt_data holds
        /// price and count as decimal, so values moved between the two need parsing or formatting.
        /// </summary>
        public string convrat { get; set; }

        public string pacunt { get; set; }

        public string prodentp_name { get; set; }

        public string prodentp_code { get; set; }

        public string delventp_name { get; set; }

        public string delventp_code { get; set; }

        public string purc_pric { get; set; }

        public string stoout_cnt { get; set; }

        public DateTime stoout_time { get; set; }

        public string stroom_name { get; set; }

        public string prov_plaf_prod_id { get; set; }

        public string er_flag { get; set; }

        public string prov_plaf_purc_ord_det_id { get; set; }
    }

    public class MI_ELS7003_opt
    {
    }
}
