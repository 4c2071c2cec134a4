/*
 * Carries just one trt_dcla_detl_sn string, inheriting everything else from EntityViewBase.
 */
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 门诊特殊病登记
    /// </summary>
    public class MI2501_opt_result :EntityViewBase
    {
        public string trt_dcla_detl_sn { get; set; }
    }
}
