/*
 * Holds one trt_dcla_detl_sn string and, unlike the neighbouring results, declares no base class.
 */
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    public class MI2505_opt_result
    {
        /// <summary>
        /// 特检申请流水号
        /// </summary>
        public string trt_dcla_detl_sn { get; set; }
    }
}
