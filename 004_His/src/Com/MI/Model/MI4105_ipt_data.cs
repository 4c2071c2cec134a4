/*
 * Plain input object grouping an institution code, a begin and end time window, three string lists
 * and a flag.
 */
using System;
using System.Collections.Generic;

namespace His.Com.MI.Model
{
    public class MI4105_ipt_data
    {
        /// <summary>
        /// 医疗机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// Like pay_loc_list and clr_way_list, this list stays null until a caller assigns it.
        /// </summary>
        public List<string> med_type_list { get; set; }
        
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime stt_begntime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime stt_endtime { get; set; }

        public List<string> pay_loc_list { get; set; }
        public List<string> clr_way_list { get; set; }
        /// <summary>
        /// 重新结算标志
        /// </summary>
        
        public string refd_setl_flag { get; set; }
        /// <summary>
        /// Sets nothing, so the lists stay null and both times stay DateTime.MinValue until
        /// assigned.
        /// </summary>
        public MI4105_ipt_data()
        {
        }
    }
}
