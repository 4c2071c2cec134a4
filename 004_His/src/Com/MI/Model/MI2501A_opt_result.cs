/*
 * Holds only a trt_dcla_detl_sn string on an EntityViewBase subclass.
 */
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 特定项目登记
    /// </summary>
    public class MI2501A_opt_result :EntityViewBase
    {
        public string trt_dcla_detl_sn { get; set; }
    }
}
