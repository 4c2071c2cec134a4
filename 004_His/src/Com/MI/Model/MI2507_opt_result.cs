using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 日常评估
    /// </summary>
    public class MI2507_opt_result :EntityViewBase
    {
        /// <summary>
        /// 特检申请流水号
        /// </summary>
        public string trt_dcla_detl_sn { get; set; }
        
    }
}
