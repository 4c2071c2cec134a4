using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// Input for code 2502, keyed by the serial number returned in 2501.
    /// </summary>
    public class MI2502_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 特殊申请流水号
        /// </summary>
        public string trt_dcla_detl_sn { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no{get;set;}
        /// <summary>
        /// 新生儿标准 标志
        /// </summary>
        public string memo { get; set; }
    }
}
