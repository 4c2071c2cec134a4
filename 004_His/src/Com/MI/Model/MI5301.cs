using System;
using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;
using His.Com;
namespace His.Com.MI.Model
{
    /// <summary>
    /// Request keyed only by the person number.
    /// </summary>
    public class MI5301_ipt_data {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
    }
    /// <summary>
    /// feedetail is an array and may be null or empty when no records come back, so check it before
    /// indexing.
    /// </summary>
    public class MI5301_opt {
        /// <summary>
        /// 门诊慢特病备案信息
        /// </summary>
        public MI5301_opt_feedetail[] feedetail { get; set; }
    }
    /// <summary>
    /// begndate and enddate are nullable. A missing date stays null instead of becoming
    /// DateTime.MinValue.
    /// </summary>
    public class MI5301_opt_feedetail
    {
        /// <summary>
        /// 门诊慢特病疾病编码
        /// </summary>
        public string opsp_dise_code { get; set; }
        /// <summary>
        /// 门诊慢特病疾病名称
        /// </summary>
        public string opsp_dise_name { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? begndate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? enddate { get; set; }
    }
}
