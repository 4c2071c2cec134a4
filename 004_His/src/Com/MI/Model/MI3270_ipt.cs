/*
 * Holds the 3270 request, which has the same institution, month and location fields as 3269 plus a
 * list of solidify ids.
 */
using System.Collections.Generic;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 3270输入参数
    /// </summary>
    public class MI3270_ipt
    {
        public string fixmedins_code { get; set; }//string(30)No定点医药机构编码
        public string fixmedins_name { get; set; }//string(90)No定点医药机构名称
        public string setl_mon { get; set; }//string(6)No结算年月
        public string stmt_loc { get; set; }//string(3)No对账地（同systemcode）
        /// <summary>
        /// Sends the ids as plain strings, not as objects with a solidify_id field.
        /// </summary>
        public List<string> solidifyIdList { get; set; }
    }
    /// <summary>
    /// 3270输入参数
    /// </summary>
    public class MI3270_ipt_solidifyIdList 
    {
        public string solidify_id { get; set; }
    }
}
