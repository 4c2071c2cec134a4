using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// Input for code 2504, keyed by the serial number returned in 2503.
    /// </summary>
    public class MI2504_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 特检申请流水号
        /// </summary>
        public string trt_dcla_detl_sn { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 备注 参 考  S0059
        /// </summary>
        public string memo { get; set; }
    }
}
