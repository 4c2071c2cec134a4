/*
 * Holds the 3271 request, which adds the handling department, operator and fill date to the
 * institution, month and location, and lists the solidify ids it covers.
 */
using System;
using System.Collections.Generic;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 3271输入参数
    /// </summary>
    public class MI3271_ipt
    {
        public string fixmedins_code { get; set; }//string(30)No定点医药机构编码
        public string fixmedins_name { get; set; }//string(90)No定点医药机构名称
        public string setl_mon { get; set; }//string(6)No结算年月
        public string fix_fill_dept { get; set; }//string(90)No经办部门
        public string fix_fill_psn_id { get; set; }//string(30)No经办人ID
        public string fix_fill_psn { get; set; }//string(90)No经办人
        /// <summary>
        /// Is typed as DateTime, unlike the string date fields, so the serializer that sends it
        /// decides its text format.
        /// </summary>
        public DateTime fix_fill_date { get; set; }//date(10)No经办日期
        public string stmt_loc { get; set; }//string(3)No对账地（同systemcode）
        public List<string> solidifyIdList { get; set; }
    }
    /// <summary>
    /// 3271输入参数
    /// </summary>
    public class MI3271_ipt_SolidifyIdItem
    {
        public string solidify_id { get; set; }
    }
}
