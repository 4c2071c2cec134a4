/*
 * Holds only a trt_dcla_detl_sn string, on an EntityViewBase subclass named MI2503_opt_resul.
 */
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    public class MI2503_opt_resul  : EntityViewBase
    {
        /// <summary>
        /// 特检申请流水号
        /// </summary>
        public string trt_dcla_detl_sn { get; set; }
    }
}
